using System;

namespace BelleNor.CompanyUserPc.Attributes
{
    /// <summary>
    /// Attaches a display name to an enum field (read by EnumHelper.GetEnumDisplayName).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayNameAttribute : Attribute
    {
        public string DisplayName { get; private set; }

        public EnumDisplayNameAttribute(string displayName)
        {
            DisplayName = displayName;
        }
    }
}
