/*
 * Module identity constants: the id and UID_S string, with UID parsed from it once.
 */
using System;

namespace PostFlushEvent
{
    public static class __ModuleInfo
    {
        public const string ModuleId = "PostFlushEvent";
        public const string UID_S = "33ea00c2-3185-45b7-96fb-b8e8da8fd356";
        public static readonly Guid UID = new Guid(UID_S);
        /// <summary>
        /// Translated once, at class initialization.
        /// </summary>
        public static string LocalizedName = EleWise.ELMA.SR.T("PostFlushEvent");
    }
}
