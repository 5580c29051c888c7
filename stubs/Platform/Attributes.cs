// Stand-in for the host platform's API: the metadata attributes. They keep nothing; the platform
// reads them with CustomAttributeData.
#pragma warning disable CS9113
namespace EleWise.ELMA.Model.Attributes
{
    using System;
    using EleWise.ELMA.Model.Metadata;

    public class MetadataAccessLevelAttribute(MetadataAccessLevel value) : Attribute;
    public class NeedAnswerAttribute(bool value) : Attribute;
    public class AnswerDocumentPropertyAttribute(string value) : Attribute;
    public class DisplayNameAttribute(Type resourceType, string propertyName) : Attribute;
    public class EnableCryptoAttribute(bool value) : Attribute;
    public class MetadataTypeAttribute(Type value) : Attribute;
    public class UidAttribute(string value) : Attribute;
    public class EntityAttribute(string value) : Attribute;
    public class IdTypeAttribute(string value) : Attribute;
    public class EntityMetadataTypeAttribute(EntityMetadataType value) : Attribute;
    public class FilterableAttribute : Attribute;
    public class ImplementationUidAttribute(string value) : Attribute;
    public class FilterTypeAttribute(Type value) : Attribute;
    public class ActionsTypeAttribute(Type value) : Attribute;
    public class DisableCreateAttribute(bool value) : Attribute;
    public class BaseClassAttribute(string value) : Attribute;
    public class AllowCreateHeirsAttribute(bool value) : Attribute;
    public class ControlOnSendingValueAttribute(bool value) : Attribute;
    public class IsAllowRenameAttribute(bool value) : Attribute;
    public class DisplayFormatAttribute(string value) : Attribute;
    public class TemplateNameAttribute(string value) : Attribute;
    public class MultipleRegistrationAttribute(bool value) : Attribute;
    public class UploadButtonAttribute(bool value) : Attribute;
    public class ScanButtonAttribute(bool value) : Attribute;
    public class TemplateButtonAttribute(bool value) : Attribute;
    public class TableViewAttribute(string value) : Attribute;
    public class EntityPropertyAttribute : Attribute;
    public class PropertyAttribute(string value) : Attribute;

    public class CryptoSettingsAttribute : Attribute
    {
        public string CryptoEntityTypeUidStr { get; set; }
        public string CryptoAttributesStr { get; set; }
        public string CryptoTableName { get; set; }
    }
}

namespace EleWise.ELMA.Model.Managers
{
    using System;

    public class DefaultManagerAttribute(Type value) : Attribute;
}

namespace EleWise.ELMA.Model.Types.Settings
{
    using System;

    public class TextSettingsAttribute : Attribute
    {
        public string FieldName { get; set; }
    }
}

namespace EleWise.ELMA.Model.Views
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ViewAttribute : Attribute
    {
        public ViewType ViewType { get; set; }
        public ItemType ItemType { get; set; }
        public Visibility Visibility { get; set; }
        public bool ReadOnly { get; set; }
    }
}
