/*
 * Attribute for enum fields carrying a short display name, stored as given in ShortName.
 */
using System;

namespace BelleNor.CompanyUserPc.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayShortNameAttribute : Attribute
    {
        public string ShortName { get; private set; }

        public EnumDisplayShortNameAttribute(string shortName)
        {
            ShortName = shortName;
        }
    }
}
