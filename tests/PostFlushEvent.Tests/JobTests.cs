/*
 * Checks the module's listeners through the example host and reads its metadata the way the
 * platform does. Each test starts a fresh host on its own temporary SQLite file, so tests share no
 * rows. The tests then flush changes and use Refresh to reload what the listeners stored. The
 * DisplayName helper reads display names straight from attribute constructor arguments, which the
 * stub attributes do not keep.
 */
namespace PostFlushEvent.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using EleWise.ELMA.Model.Attributes;
    using Example;
    using NHibernate;
    using PostFlushEvent.Models;
    using Xunit;

    public class JobTests
    {
        private static ISession OpenSession()
        {
            // GetTempFileName creates a new empty file, and Host.Start builds the schema in it.
            return Host.Start(Path.GetTempFileName()).OpenSession();
        }

        private static DocFax SaveDocFax(ISession session)
        {
            var author = new User { FullName = "Иван Петров" };
            session.Save(author);
            var docFax = new DocFax { CreationAuthor = author, ChangeAuthor = author };
            session.Save(docFax);
            session.Flush();
            return docFax;
        }

        [Fact]
        public void SavingDocFaxRecordsCreationAuthor()
        {
            using (var session = OpenSession())
            {
                var docFax = SaveDocFax(session);
                // The object in memory is not changed by the insert flush. Refresh then reloads
                // the row, and the listener's Description is read from there.
                Assert.Null(docFax.IzmenilDokument);
                session.Refresh(docFax);
                Assert.Equal("Автор создания: Иван Петров\r\n", docFax.Description);
            }
        }

        [Fact]
        public void ChangingDocFaxRecordsChangeAuthorAndTime()
        {
            using (var session = OpenSession())
            {
                var docFax = SaveDocFax(session);
                var changeAuthor = new User { FullName = "Мария Сидорова" };
                session.Save(changeAuthor);
                docFax.ChangeAuthor = changeAuthor;
                session.Flush();
                session.Refresh(docFax);
                // IzmenilDokument is expected as "<name> в <time>". The time part is parsed with
                // the invariant culture and must lie within one minute of now.
                var parts = docFax.IzmenilDokument.Split(" в ");
                Assert.Equal("Мария Сидорова", parts[0]);
                var time = DateTime.Parse(parts[1], CultureInfo.InvariantCulture);
                Assert.True(Math.Abs((DateTime.Now - time).TotalMinutes) < 1);
            }
        }

        [Fact]
        public void UpdatingPhoneCollectionCleansEveryPhone()
        {
            using (var session = OpenSession())
            {
                var contractor = new Contractor();
                contractor.Phone.Add(new Phone { PhoneString = "+7 (495) 123-45-67" });
                session.Save(contractor);
                session.Flush();
                contractor.Phone.Add(new Phone { PhoneString = "8-800-555 35 35" });
                // A phone with a null PhoneString is added as well. Nothing is asserted about it;
                // the flush must simply not fail on it.
                contractor.Phone.Add(new Phone());
                session.Flush();
                session.Refresh(contractor);
                // Spaces, parentheses and hyphens are expected to be removed and a leading plus
                // kept: "+7 (495) 123-45-67" becomes "+74951234567". The first phone went in with
                // the contractor's insert, so it is only rewritten by the later collection update.
                Assert.Contains(contractor.Phone, phone => phone.PhoneString == "+74951234567");
                Assert.Contains(contractor.Phone, phone => phone.PhoneString == "88005553535");
            }
        }

        // Reads a DisplayName as the platform does, from its resource class and property.
        private static string DisplayName(MemberInfo member)
        {
            // Single throws unless the member carries exactly one DisplayNameAttribute. The first
            // constructor argument is the resource type and the second is the name of a static
            // property on it.
            var arguments = member.GetCustomAttributesData()
                .Single(a => a.AttributeType == typeof(DisplayNameAttribute)).ConstructorArguments;
            var resources = (Type)arguments[0].Value;
            // GetValue(null) reads the static property, so a missing property name gives a
            // NullReferenceException from GetProperty's null result.
            return (string)resources.GetProperty((string)arguments[1].Value).GetValue(null);
        }

        [Fact]
        public void DisplayNamesComeFromTheResourceClasses()
        {
            Assert.Equal("DocFax", DisplayName(typeof(IDocFax)));
            Assert.Equal("Изменил документ", DisplayName(typeof(IDocFax).GetProperty("IzmenilDokument")));
            Assert.Equal("Действия для объекта \"DocFax\"", DisplayName(typeof(DocFaxActions)));
        }
    }
}
