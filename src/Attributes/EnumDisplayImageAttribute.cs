/*
 * Attribute for enum fields that names an image in the project's resources and loads it on demand.
 * Source holds the resource name. Image and Bitmap look that name up through the Resources class's
 * ResourceManager and culture each time they are read, and ResourceImageList gives the names
 * available to use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace BelleNor.CompanyUserPc.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayImageAttribute : Attribute
    {
        static ResourceManager manager => BelleNor.CompanyUserPc.Properties.Resources.ResourceManager;
        static CultureInfo culture => BelleNor.CompanyUserPc.Properties.Resources.Culture;

        /// <summary>
        /// Uses reflection to collect the names of public properties on Resources whose type is
        /// exactly Bitmap, so resources of other image types are not listed.
        /// </summary>
        public static List<string> ResourceImageList
        {
            get
            {
                var imagePropList = typeof(BelleNor.CompanyUserPc.Properties.Resources)
                    .GetProperties()
                    .Where(prop => prop.PropertyType == typeof(Bitmap));

                if (imagePropList != null)
                {
                    return imagePropList.Select(i => i.Name).ToList();
                }
                else
                {
                    return new List<string>();
                }
            }
        }

        /// <summary>
        /// Returns null when Source is empty, when no resource has that name, or when the object
        /// found isn't an Image. Nothing is cached here, so each read asks the ResourceManager
        /// again.
        /// </summary>
        public Image Image
        {
            get
            {
                if (!string.IsNullOrEmpty(Source))
                {
                    object imageObj = manager.GetObject(Source, culture);

                    if (imageObj != null)
                    {
                        Image image = imageObj as Image;

                        if (image != null)
                        {
                            return image;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Same lookup as Image, but only a Bitmap passes the cast, so any other Image type yields
        /// null.
        /// </summary>
        public Bitmap Bitmap
        {
            get
            {
                if (!string.IsNullOrEmpty(Source))
                {
                    object imageObj = manager.GetObject(Source, culture);

                    if (imageObj != null)
                    {
                        Bitmap image = imageObj as Bitmap;

                        if (image != null)
                        {
                            return image;
                        }
                    }
                }
                return null;
            }
        }

        public string Source { get; private set; }

        public EnumDisplayImageAttribute(string source)
        {
            Source = source;
        }
    }
}
