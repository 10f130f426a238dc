/*
 * Attribute holding a title string, stored as given and read back through Title.
 */
using System;

namespace BelleNor.CompanyUserPc.Attributes
{
    public class ApplicationTitleAttribute : Attribute
    {
        public string Title { get; }

        public ApplicationTitleAttribute(string title)
        {
            Title = title;
        }
    }
}
