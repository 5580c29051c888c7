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
                // Runs after the row is inserted, so this assignment only persists if something
                // flushes the entity again. Throws if the creation author is null.
                docfax.Description = $"Автор создания: {docfax.CreationAuthor.FullName}\r\n";
            }
        }
        public override void OnPostUpdate(PostUpdateEvent @event)
        {
            var docfax = @event.Entity as IDocFax;
            if (docfax != null)
            {
                // Invariant culture keeps the timestamp format independent of server locale. Uses
                // local server time, not UTC.
                docfax.IzmenilDokument =  $"{docfax.ChangeAuthor} в {DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture)}";
            }
        }
        public override void OnPostUpdateCollection(PostCollectionUpdateEvent @event)
        {
            IPersistentCollection collection = @event.Collection;
            CollectionEntry collEntry = (@event.Session as ISessionImplementor).PersistenceContext.GetCollectionEntry(@event.Collection);
            // Entries are read through the persister the collection was loaded with.
            IEnumerable Entities = collection.Entries(collEntry.LoadedPersister);
            // Space, dash and both round brackets are removed, e.g. "+7 (495) 123-45-67" becomes
            // "+74951234567".
            List<string> sympols = new List<string>();
            sympols.Add(" ");
            sympols.Add("-");
            sympols.Add("(");
            sympols.Add(")");
            foreach (object item in Entities)
            {
                // Non-phone elements in the collection are left untouched.
                if (item is IPhone)
                {
                    var phone = item as IPhone;
                    string PhoneString = phone.PhoneString;
                    foreach (string s in sympols)
                    {
                        // A null phone string would throw here.
                        PhoneString = PhoneString.Replace(s, string.Empty);
                    }
                    phone.PhoneString = PhoneString;
                }
            }   
        }
    }
}
