using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using BelleNor.CompanyUserPc.Attributes;

namespace BelleNor.CompanyUserPc.Helper
{
    /// <summary>
    /// Reads the attributes attached to enum fields (src/Attributes, Description). A value that is
    /// not a named field of its enum, or a field without the attribute, gives the fallback each
    /// method names.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// Returns null when the value is not a named field of its enum.
        /// </summary>
        private static T GetFieldAttribute<T>(Enum value) where T : Attribute
        {
            if (value == null) return null;

            FieldInfo field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            if (field == null) return null;

            return field.GetCustomAttribute<T>(false);
        }

        /// <summary>
        /// [Description] text, or the field name when there is none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            DescriptionAttribute attr = GetFieldAttribute<DescriptionAttribute>(value);
            return attr != null ? attr.Description : value?.ToString();
        }

        /// <summary>
        /// [EnumDisplayName] text, or the field name when there is none.
        /// </summary>
        public static string GetEnumDisplayName(this Enum value)
        {
            EnumDisplayNameAttribute attr = GetFieldAttribute<EnumDisplayNameAttribute>(value);
            return attr != null ? attr.DisplayName : value?.ToString();
        }

        /// <summary>
        /// The resource image named by [EnumDisplayImage], or null.
        /// </summary>
        public static Bitmap GetEnumDisplayImage(this Enum value)
        {
            EnumDisplayImageAttribute attr = GetFieldAttribute<EnumDisplayImageAttribute>(value);
            return attr?.Bitmap;
        }

        /// <summary>
        /// [ApplicationTenantKey] text, or "" when there is none.
        /// </summary>
        public static string GetApplicationTenantKey(this Enum value)
        {
            ApplicationTenantKeyAttribute attr = GetFieldAttribute<ApplicationTenantKeyAttribute>(value);
            return attr != null ? attr.TenantKey : "";
        }

        /// <summary>
        /// [ApplicationTitle] text, or "" when there is none.
        /// </summary>
        public static string GetApplicationTitle(this Enum value)
        {
            ApplicationTitleAttribute attr = GetFieldAttribute<ApplicationTitleAttribute>(value);
            return attr != null ? attr.Title : "";
        }

        /// <summary>
        /// [ApplicationCopyRights] text, or "" when there is none.
        /// </summary>
        public static string GetApplicationCopyRights(this Enum value)
        {
            ApplicationCopyRightsAttribute attr = GetFieldAttribute<ApplicationCopyRightsAttribute>(value);
            return attr != null ? attr.CopyRights : "";
        }

        /// <summary>
        /// Every field of the enum, ordered by its numeric value (so -1 "all" comes first).
        /// </summary>
        public static List<T> GetOrderedList<T>() where T : struct, Enum
        {
            return Lanlabex.Utility.KnUtil.SortEnumByValue<T>();
        }

        /// <summary>
        /// True and the field when the number is a named field of T; otherwise false and default.
        /// </summary>
        public static bool TryParseByInt<T>(int value, out T result) where T : struct, Enum
        {
            if (Enum.IsDefined(typeof(T), Enum.ToObject(typeof(T), value)))
            {
                result = (T)Enum.ToObject(typeof(T), value);
                return true;
            }
            result = default(T);
            return false;
        }
    }
}
