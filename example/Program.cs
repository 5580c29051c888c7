/*
 * Runs the module's components as NHibernate event listeners against a SQLite file, doing the
 * platform's part. Host.Start adds the mappings found in this assembly, registers every
 * ComponentAttribute type from the assembly of IDocFax for post-insert, post-update and
 * post-collection-update events, creates the schema and returns the session factory. Main then
 * causes one event of each kind through separate flushes. A second session reads back whatever the
 * listeners stored and prints it.
 */
namespace Example
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EleWise.ELMA.ComponentModel;
    using EleWise.ELMA.CRM.Models;
    using EleWise.ELMA.Security.Models;
    using NHibernate;
    using NHibernate.Cfg;
    using NHibernate.Dialect;
    using NHibernate.Driver;
    using NHibernate.Event;
    using NHibernate.Tool.hbm2ddl;
    using PostFlushEvent.Models;

    // Entities the platform would generate for the module's types.
    public class User : IUser
    {
        public virtual int Id { get; set; }
        public virtual string FullName { get; set; }
        public override string ToString() => FullName;
    }

    public class DocFax : IDocFax
    {
        public virtual int Id { get; set; }
        public virtual string Description { get; set; }
        public virtual IUser CreationAuthor { get; set; }
        public virtual IUser ChangeAuthor { get; set; }
        public virtual string IzmenilDokument { get; set; }
    }

    public class Phone : IPhone
    {
        public virtual int Id { get; set; }
        public virtual string PhoneString { get; set; }
    }

    public class Contractor
    {
        public virtual int Id { get; set; }
        /// <summary>
        /// Starting with an empty set lets phones be added to a contractor that has not been saved
        /// yet, as the tests do before the first Save.
        /// </summary>
        public virtual ISet<IPhone> Phone { get; set; } = new HashSet<IPhone>();
    }

    // NHibernate ships no driver for Microsoft.Data.Sqlite.
    public class SqliteDriver : ReflectionBasedDriver
    {
        /// <summary>
        /// The base class finds these types by name in the Microsoft.Data.Sqlite assembly, so that
        /// package must be present at run time.
        /// </summary>
        public SqliteDriver() : base("Microsoft.Data.Sqlite", "Microsoft.Data.Sqlite.SqliteConnection", "Microsoft.Data.Sqlite.SqliteCommand")
        {
        }

        public override bool UseNamedPrefixInSql => true;
        public override bool UseNamedPrefixInParameter => true;
        public override string NamedPrefix => "@";
    }

    // The platform's part: the database and the module's components as listeners.
    public static class Host
    {
        public static ISessionFactory Start(string databaseFile)
        {
            var configuration = new Configuration();
            configuration.DataBaseIntegration(db =>
            {
                db.Driver<SqliteDriver>();
                db.Dialect<SQLiteDialect>();
                db.ConnectionString = "Data Source=" + databaseFile;
                db.KeywordsAutoImport = Hbm2DDLKeyWords.None;
            });
            configuration.AddAssembly(typeof(Host).Assembly);
            // With inherit false, only types that carry ComponentAttribute themselves are taken; a
            // subclass of a component that is not marked itself is skipped.
            foreach (var type in typeof(IDocFax).Assembly.GetTypes().Where(t => t.IsDefined(typeof(ComponentAttribute), false)))
            {
                // Passing true allows a non-public parameterless constructor. The single instance
                // is shared by all three event kinds.
                var listener = Activator.CreateInstance(type, true);
                // Each cast throws InvalidCastException if a component lacks that interface, so
                // every component must implement all three. The listeners must be appended before
                // BuildSessionFactory reads the configuration.
                configuration.AppendListeners(ListenerType.PostInsert, new[] { (IPostInsertEventListener)listener });
                configuration.AppendListeners(ListenerType.PostUpdate, new[] { (IPostUpdateEventListener)listener });
                configuration.AppendListeners(ListenerType.PostCollectionUpdate, new[] { (IPostCollectionUpdateEventListener)listener });
            }
            // The first argument false keeps the DDL script off the console; true runs it against
            // the database file.
            new SchemaExport(configuration).Create(false, true);
            return configuration.BuildSessionFactory();
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // The database file and both author names are required; phones are optional. Example:
            // "db.sqlite Ann Bob 123 456" saves two phones.
            if (args.Length < 3)
            {
                Console.WriteLine("Usage: Example <database file> <creation author> <change author> [phone ...]");
                return 1;
            }
            var factory = Host.Start(args[0]);
            // Save returns the identifier as object. The identifiers are kept so the second
            // session can load the same rows.
            object docFaxId, contractorId;
            using (var session = factory.OpenSession())
            {
                var creationAuthor = new User { FullName = args[1] };
                session.Save(creationAuthor);
                var docFax = new DocFax { CreationAuthor = creationAuthor, ChangeAuthor = creationAuthor };
                docFaxId = session.Save(docFax);
                // This first flush inserts the user and the DocFax rows, which fires the
                // post-insert listeners.
                session.Flush();
                var changeAuthor = new User { FullName = args[2] };
                session.Save(changeAuthor);
                docFax.ChangeAuthor = changeAuthor;
                // Only ChangeAuthor changed, so this flush issues an update and fires the
                // post-update listeners.
                session.Flush();
                var contractor = new Contractor();
                contractorId = session.Save(contractor);
                // The contractor is inserted with an empty set here, so the phones added below
                // reach the database as a collection update of an existing row.
                session.Flush();
                foreach (var phoneString in args.Skip(3))
                {
                    contractor.Phone.Add(new Phone { PhoneString = phoneString });
                }
                session.Flush();
            }
            // A new session has an empty cache, so the values come from the database, including
            // anything the listeners wrote there.
            using (var session = factory.OpenSession())
            {
                var docFax = session.Get<DocFax>(docFaxId);
                Console.Write("Description: " + docFax.Description);
                Console.WriteLine("IzmenilDokument: " + docFax.IzmenilDokument);
                foreach (var phone in session.Get<Contractor>(contractorId).Phone)
                {
                    Console.WriteLine("Phone: " + phone.PhoneString);
                }
            }
            return 0;
        }
    }
}
