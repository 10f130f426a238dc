using System;

namespace BelleNor.CompanyUserPc.Attributes
{
    public class ApplicationCopyRightsAttribute : Attribute
    {
        public string CopyRights { get; }

        public ApplicationCopyRightsAttribute(string copyRights)
        {
            CopyRights = copyRights;
        }
    }
}
