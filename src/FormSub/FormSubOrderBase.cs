/*
 * A base form for order-editing sub-forms that reports events up to an owning form through a void
 * callback, tagging each with a SUB_FORM_CALLBACK_TYPE and an object payload. It defines three
 * small data-holder classes for map positions, map searches and base-point changes. Every virtual
 * member throws NotImplementedException, so subclasses must override the ones they use. A
 * FormClosing handler stops the user from closing the form once its window handle exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.FormSub
{
    public class FormSubOrderBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tells the owner what the _obj argument of a callback describes; how the owner reacts is
        /// up to it.
        /// </summary>
        public enum SUB_FORM_CALLBACK_TYPE
        {
            ORDER_SAVE,
            MOVE_MAP_POS,
            SEARCH_MAP,
            COMPANY_CHANGE,
            SHOP_CHANGE
        }

        /// <summary>
        /// Unlike the delivery-setup base, this callback returns nothing, so information goes only
        /// from the sub-form to the owner.
        /// </summary>
        public delegate void SubFormCallbackFunc(SUB_FORM_CALLBACK_TYPE _type, object _obj);
        private SubFormCallbackFunc m_subform_callback = null;

        /// <summary>
        /// Holds a result position type together with an x/y coordinate pair, all in public mutable
        /// fields.
        /// </summary>
        public class MAP_POS
        {
            public FormDlgMapSearch.RESULT_POS_TYPE pos_type;
            public double x_pos;
            public double y_pos;

            public MAP_POS(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, double _x, double _y)
            {
                this.pos_type = _pos_type;
                this.x_pos = _x;
                this.y_pos = _y;
            }
        }

        /// <summary>
        /// Holds a result position type, the map search type and the text to search for.
        /// </summary>
        public class MAP_SEARCH
        {
            public FormDlgMapSearch.RESULT_POS_TYPE pos_type;
            public ModelWebMapSearchAPI.SearchType search_type;
            public string search_text;

            public MAP_SEARCH(FormDlgMapSearch.RESULT_POS_TYPE _pos_type, ModelWebMapSearchAPI.SearchType _search_type, string _search_text)
            {
                this.pos_type = _pos_type;
                this.search_type = _search_type;
                this.search_text = _search_text;
            }
        }

        /// <summary>
        /// Holds an object ID with a new x/y coordinate pair.
        /// </summary>
        public class MAP_SEARCH_BASE_CHANGE
        {
            public int obj_id;
            public double x;
            public double y;
            public MAP_SEARCH_BASE_CHANGE(int _id, double _x, double _y)
            {
                this.obj_id = _id;
                this.x = _x;
                this.y = _y;
            }
        }

        #region 생성자, 소멸자

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormSubOrderBase()
        {
            InitializeComponent();
        }

        public FormSubOrderBase(SubFormCallbackFunc _dlg_callback)
        {
            InitializeComponent();
            m_subform_callback = _dlg_callback;
        }
        #endregion ///  생성자, 소멸자

        #region Protected, private 메서드

        /// <summary>
        /// Does nothing when the form was built without a callback, so subclasses can call it
        /// without checking.
        /// </summary>
        protected void sendCallback(SUB_FORM_CALLBACK_TYPE _type, object _obj)
        {
            m_subform_callback?.Invoke(_type, _obj);
        }

        #endregion Protected, private 메서드

        #region Abstract, virtual 메서드

        /// <summary>
        /// Each virtual in this region throws unless a subclass overrides it without calling base.
        /// </summary>
        public virtual void resetDlgData()
        {
            throw new System.NotImplementedException("need orverriding setDlgControlData()");
        }

        public virtual BelleNor.CompanyUserPc.Object.ObjOrder loadDlgObjectWithOrderID(Object.ObjOrder _order)
        {
            throw new System.NotImplementedException("need orverriding loadDlgObjectWithOrderID()");
        }
        public virtual BelleNor.CompanyUserPc.Object.ObjOrder loadDlgObjectWithCID(int _load_company_id, string _load_caller_line, string _load_cid)
        {
            throw new System.NotImplementedException("need orverriding loadDlgObjectWithOrderID()");
        }
        public virtual void setDlgControlData()
        {
            throw new System.NotImplementedException("need orverriding setDlgControlData()");
        }

        public virtual void setControlAddressData(FormDlgMapSearch.RESULT_POS_TYPE _type, ObjWebMapSearchResult _data)
        {
            throw new System.NotImplementedException("need orverriding setControlAddressData()");
        }

        public virtual void setIsOrderCopy(bool _is_order_copy)
        {
            throw new System.NotImplementedException("need orverriding setIsOrderCopy()");
        }
        #endregion Abstract, virtual 메서드

        #region 이벤트
        private void FormSubOrderBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are intercepted; other CloseReason values, such as
            // application exit or Windows shutdown, are let through.
            if ( CloseReason.UserClosing == e.CloseReason )
            {
                try
                {
                    if (this.IsHandleCreated)
                    {
                        // Cancelling keeps the sub-form open whenever the user tries to close it.
                        e.Cancel = true;
                    }
                }
                catch (System.Exception ex)
                {
                    // Logs a fixed fallback text when the exception message is null or empty.
                    KnLog.writeLog((null == ex.Message || 0 == ex.Message.Length) ? "FormDlgOrder_Base_FormClosing - error" : ex.Message);
                }

            }
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSubOrderBase";
			this.Text = "FormTabOrderBase";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubOrderBase_FormClosing);
			this.ResumeLayout(false);
		}

        #endregion InitializeComponent

    }
}
