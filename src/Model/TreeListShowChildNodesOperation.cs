using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelleNor.CompanyUserPc.Model
{
    /// <summary>
    /// Run over every node after the tree's state filter is set: a node whose value is in the
    /// comma list is shown together with its parents, so a matching child stays in the tree even
    /// when its parent does not match. An empty list shows every node.
    /// </summary>
    public class TreeListShowChildNodesOperation : TreeListOperation
    {
        private string m_field_name = "";
        private HashSet<string> m_states = new HashSet<string>();

        public void setFilterStateString(string _field_name, string _state_list)
        {
            m_field_name = _field_name;
            m_states = new HashSet<string>((_state_list ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0));
        }

        public override void Execute(TreeListNode node)
        {
            if (m_states.Count == 0)
            {
                node.Visible = true;
                return;
            }
            if (!m_states.Contains(Convert.ToString(node.GetValue(m_field_name))))
                return;
            for (TreeListNode shown = node; shown != null; shown = shown.ParentNode)
                shown.Visible = true;
        }
    }
}
