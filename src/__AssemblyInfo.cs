using System;
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Metadata;

namespace PostFlushEvent
{
    [MetadataAccessLevel((EleWise.ELMA.Model.Metadata.MetadataAccessLevel)1000)]
    [Uid(__AssemblyInfo.UID_S)]
    [MetadataType(typeof(EleWise.ELMA.Model.Metadata.AssemblyInfoMetadata))]
    internal class __AssemblyInfo
    {
        /// <summary>
        /// The string form, for attributes, which can only take a constant.
        /// </summary>
        public const string UID_S = "42fba63d-f9e9-4592-a4d4-9576266428ae";
        /// <summary>
        /// Parsed once at type load; a malformed string would fail the whole type.
        /// </summary>
        private static Guid _UID = new Guid(UID_S);
        public static Guid UID
        {
            get
            {
                return _UID;
            }
        }
         
    }
}
