// Stand-in for DevExpress (DevExpress.Utils): a set of named appearances (a view's Appearance);
// enumerating it gives each AppearanceObject made by CreateAppearance.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Utils
{
    public class BaseAppearanceCollection : IEnumerable
    {
        readonly List<AppearanceObject> m_items = new List<AppearanceObject>();

        protected AppearanceObject CreateAppearance()
        {
            AppearanceObject appearance = new AppearanceObject();
            this.m_items.Add(appearance);
            return appearance;
        }

        public IEnumerator GetEnumerator() { return this.m_items.GetEnumerator(); }
    }
}
