// Stand-in for the host platform's API: the metadata attributes the module carries. They take
// what the module passes and keep nothing; the platform reads them with CustomAttributeData.
namespace EleWise.ELMA.Model.Attributes
{
    using System;
    using EleWise.ELMA.Model.Metadata;

    public class MetadataAccessLevelAttribute : Attribute { public MetadataAccessLevelAttribute(MetadataAccessLevel value) { } }
    public class NeedAnswerAttribute : Attribute { public NeedAnswerAttribute(bool value) { } }
    public class AnswerDocumentPropertyAttribute : Attribute { public AnswerDocumentPropertyAttribute(string value) { } }
    public class DisplayNameAttribute : Attribute { public DisplayNameAttribute(Type resourceType, string propertyName) { } }
    public class EnableCryptoAttribute : Attribute { public EnableCryptoAttribute(bool value) { } }
    public class MetadataTypeAttribute : Attribute { public MetadataTypeAttribute(Type value) { } }
    public class UidAttribute : Attribute { public UidAttribute(string value) { } }
    public class EntityAttribute : Attribute { public EntityAttribute(string value) { } }
    public class IdTypeAttribute : Attribute { public IdTypeAttribute(string value) { } }
    public class EntityMetadataTypeAttribute : Attribute { public EntityMetadataTypeAttribute(EntityMetadataType value) { } }
    public class FilterableAttribute : Attribute { }
    public class ImplementationUidAttribute : Attribute { public ImplementationUidAttribute(string value) { } }
    public class FilterTypeAttribute : Attribute { public FilterTypeAttribute(Type value) { } }
    public class ActionsTypeAttribute : Attribute { public ActionsTypeAttribute(Type value) { } }
    public class DisableCreateAttribute : Attribute { public DisableCreateAttribute(bool value) { } }
    public class BaseClassAttribute : Attribute { public BaseClassAttribute(string value) { } }
    public class AllowCreateHeirsAttribute : Attribute { public AllowCreateHeirsAttribute(bool value) { } }
    public class ControlOnSendingValueAttribute : Attribute { public ControlOnSendingValueAttribute(bool value) { } }
    public class IsAllowRenameAttribute : Attribute { public IsAllowRenameAttribute(bool value) { } }
    public class DisplayFormatAttribute : Attribute { public DisplayFormatAttribute(string value) { } }
    public class TemplateNameAttribute : Attribute { public TemplateNameAttribute(string value) { } }
    public class MultipleRegistrationAttribute : Attribute { public MultipleRegistrationAttribute(bool value) { } }
    public class UploadButtonAttribute : Attribute { public UploadButtonAttribute(bool value) { } }
    public class ScanButtonAttribute : Attribute { public ScanButtonAttribute(bool value) { } }
    public class TemplateButtonAttribute : Attribute { public TemplateButtonAttribute(bool value) { } }
    public class TableViewAttribute : Attribute { public TableViewAttribute(string value) { } }
    public class EntityPropertyAttribute : Attribute { }
    public class PropertyAttribute : Attribute { public PropertyAttribute(string value) { } }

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

    public class DefaultManagerAttribute : Attribute { public DefaultManagerAttribute(Type value) { } }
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
