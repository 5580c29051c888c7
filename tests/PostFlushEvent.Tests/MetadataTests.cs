namespace PostFlushEvent.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using EleWise.ELMA.Model.Attributes;
    using PostFlushEvent.Models;
    using Xunit;

    public class MetadataTests
    {
        // Reads a DisplayName as the platform does: the attribute's arguments name a resource
        // class and its static property.
        private static string DisplayName(MemberInfo member)
        {
            var arguments = member.GetCustomAttributesData()
                .Single(a => a.AttributeType == typeof(DisplayNameAttribute)).ConstructorArguments;
            var resources = (Type)arguments[0].Value;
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
