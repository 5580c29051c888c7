/*
 * Rewrites entity fields after NHibernate has written inserts, updates and collection updates.
 * Each handler sets the value on the entity, copies it into the state array at the property's
 * index, and calls the persister's Update so the row and the session state match. Inserts fill
 * Description, updates stamp IzmenilDokument, and collection updates strip separators from phone
 * strings.
 */
namespace PostFlushEvent.Extensions
{
    using System;
    using EleWise.ELMA.Runtime.NH.Listeners;
    using NHibernate.Event;
    using PostFlushEvent.Models;
    using EleWise.ELMA.ComponentModel;
    using NHibernate.Persister.Collection;
    using System.Collections;
    using NHibernate.Collection;
    using EleWise.ELMA.CRM.Models;
    using System.Collections.Generic;
    using NHibernate.Metadata;
    using NHibernate.Engine;
    using System.Globalization;

    [Component]
    class PostFlush : PostFlushEventListener
    {
        public override void OnPostInsert(PostInsertEvent @event)
        {
            var docfax = @event.Entity as IDocFax;
            if (docfax != null)
            {
                // Runs after the row is inserted, so the row and its loaded state are updated too.
                // Throws if the creation author is null.
                docfax.Description = $"Автор создания: {docfax.CreationAuthor.FullName}\r\n";
                // Array.IndexOf yields -1 if no property is named Description, and indexing the
                // array with -1 throws.
                @event.State[Array.IndexOf(@event.Persister.PropertyNames, "Description")] = docfax.Description;
                @event.Persister.Update(@event.Id, @event.State, null, false, null, null, docfax, null, @event.Session);
            }
        }
        public override void OnPostUpdate(PostUpdateEvent @event)
        {
            var docfax = @event.Entity as IDocFax;
            if (docfax != null)
            {
                // Invariant culture keeps the timestamp format independent of the server's
                // culture; ChangeAuthor is inserted through its string form.
                docfax.IzmenilDokument = $"{docfax.ChangeAuthor} в {DateTime.Now.ToString(CultureInfo.InvariantCulture)}";
                @event.State[Array.IndexOf(@event.Persister.PropertyNames, "IzmenilDokument")] = docfax.IzmenilDokument;
                @event.Persister.Update(@event.Id, @event.State, null, false, null, null, docfax, null, @event.Session);
            }
        }
        public override void OnPostUpdateCollection(PostCollectionUpdateEvent @event)
        {
            IPersistentCollection collection = @event.Collection;
            CollectionEntry collEntry = @event.Session.PersistenceContext.GetCollectionEntry(@event.Collection);
            // Enumerates the collection's current elements using the persister recorded when the
            // collection was loaded.
            IEnumerable Entities = collection.Entries(collEntry.LoadedPersister);
            // Characters removed from each phone string, e.g. "(12) 345-67" becomes "1234567".
            List<string> symbols = new List<string>();
            symbols.Add(" ");
            symbols.Add("-");
            symbols.Add("(");
            symbols.Add(")");
            foreach (object item in Entities)
            {
                if (item is IPhone phone)
                {
                    string PhoneString = phone.PhoneString;
                    foreach (string s in symbols)
                    {
                        // The null-conditional keeps a null phone string null instead of throwing.
                        PhoneString = PhoneString?.Replace(s, string.Empty);
                    }
                    phone.PhoneString = PhoneString;
                    // The phone's own session entry supplies its persister and loaded state, so
                    // its snapshot matches the new value before the row is written.
                    var entry = @event.Session.PersistenceContext.GetEntry(phone);
                    entry.LoadedState[Array.IndexOf(entry.Persister.PropertyNames, "PhoneString")] = PhoneString;
                    entry.Persister.Update(entry.Id, entry.LoadedState, null, false, null, null, phone, null, @event.Session);
                }
            }   
        }
    }
}
