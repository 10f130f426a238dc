namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgOperationExtraCostAdd
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lbl_title_orderId = new DevExpress.XtraEditors.LabelControl();
            this.lbl_title_extraType = new DevExpress.XtraEditors.LabelControl();
            this.lbl_title_extra_cost = new DevExpress.XtraEditors.LabelControl();
            this.lbl_orderNum = new DevExpress.XtraEditors.LabelControl();
            this.cb_extra_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_extra_cost = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Send = new System.Windows.Forms.Button();
            this.lbl_overloading_count = new DevExpress.XtraEditors.LabelControl();
            this.txt_margin_cost = new DevExpress.XtraEditors.TextEdit();
            this.lbl_margin = new DevExpress.XtraEditors.LabelControl();
            this.txt_memo = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_title_memo = new DevExpress.XtraEditors.LabelControl();
            this.nud_overloading_count = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.cb_extra_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_extra_cost.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_margin_cost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_overloading_count)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_title_orderId
            // 
            this.lbl_title_orderId.Appearance.Options.UseTextOptions = true;
            this.lbl_title_orderId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_title_orderId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_title_orderId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_title_orderId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title_orderId.Location = new System.Drawing.Point(3, 3);
            this.lbl_title_orderId.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_title_orderId.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_title_orderId.Name = "lbl_title_orderId";
            this.lbl_title_orderId.Size = new System.Drawing.Size(125, 24);
            this.lbl_title_orderId.TabIndex = 114;
            this.lbl_title_orderId.Text = "대상 Order ID";
            // 
            // lbl_title_extraType
            // 
            this.lbl_title_extraType.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbl_title_extraType.Appearance.Options.UseBackColor = true;
            this.lbl_title_extraType.Appearance.Options.UseTextOptions = true;
            this.lbl_title_extraType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_title_extraType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_title_extraType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_title_extraType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title_extraType.Location = new System.Drawing.Point(3, 33);
            this.lbl_title_extraType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_title_extraType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_title_extraType.Name = "lbl_title_extraType";
            this.lbl_title_extraType.Size = new System.Drawing.Size(125, 24);
            this.lbl_title_extraType.TabIndex = 115;
            this.lbl_title_extraType.Text = "할증 타입";
            // 
            // lbl_title_extra_cost
            // 
            this.lbl_title_extra_cost.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbl_title_extra_cost.Appearance.Options.UseBackColor = true;
            this.lbl_title_extra_cost.Appearance.Options.UseTextOptions = true;
            this.lbl_title_extra_cost.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_title_extra_cost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_title_extra_cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title_extra_cost.Location = new System.Drawing.Point(3, 63);
            this.lbl_title_extra_cost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_title_extra_cost.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_title_extra_cost.Name = "lbl_title_extra_cost";
            this.lbl_title_extra_cost.Size = new System.Drawing.Size(125, 24);
            this.lbl_title_extra_cost.TabIndex = 116;
            this.lbl_title_extra_cost.Text = "할증 금액";
            // 
            // lbl_orderNum
            // 
            this.lbl_orderNum.Appearance.Options.UseTextOptions = true;
            this.lbl_orderNum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_orderNum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_orderNum.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_orderNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_orderNum.Location = new System.Drawing.Point(134, 3);
            this.lbl_orderNum.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_orderNum.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_orderNum.Name = "lbl_orderNum";
            this.lbl_orderNum.Size = new System.Drawing.Size(192, 24);
            this.lbl_orderNum.TabIndex = 118;
            this.lbl_orderNum.Text = "-";
            // 
            // cb_extra_type
            // 
            this.cb_extra_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_extra_type.Location = new System.Drawing.Point(134, 33);
            this.cb_extra_type.Name = "cb_extra_type";
            this.cb_extra_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_extra_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cb_extra_type.Size = new System.Drawing.Size(192, 20);
            this.cb_extra_type.TabIndex = 119;
            this.cb_extra_type.SelectedIndexChanged += new System.EventHandler(this.cb_extra_type_SelectedIndexChanged);
            // 
            // txt_extra_cost
            // 
            this.txt_extra_cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_extra_cost.Location = new System.Drawing.Point(134, 63);
            this.txt_extra_cost.Name = "txt_extra_cost";
            this.txt_extra_cost.Properties.Mask.EditMask = "([0-9])+";
            this.txt_extra_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_extra_cost.Size = new System.Drawing.Size(192, 20);
            this.txt_extra_cost.TabIndex = 120;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.btn_Send, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lbl_overloading_count, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_margin_cost, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_margin, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_title_orderId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_memo, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_orderNum, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_title_memo, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_extra_cost, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_title_extraType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cb_extra_type, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_title_extra_cost, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nud_overloading_count, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(329, 309);
            this.tableLayoutPanel1.TabIndex = 122;
            // 
            // btn_Send
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btn_Send, 2);
            this.btn_Send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Send.Location = new System.Drawing.Point(60, 256);
            this.btn_Send.Margin = new System.Windows.Forms.Padding(60, 6, 60, 6);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(209, 47);
            this.btn_Send.TabIndex = 126;
            this.btn_Send.Text = "할증 추가";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // lbl_overloading_count
            // 
            this.lbl_overloading_count.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbl_overloading_count.Appearance.Options.UseBackColor = true;
            this.lbl_overloading_count.Appearance.Options.UseTextOptions = true;
            this.lbl_overloading_count.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_overloading_count.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_overloading_count.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_overloading_count.Location = new System.Drawing.Point(3, 213);
            this.lbl_overloading_count.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_overloading_count.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_overloading_count.Name = "lbl_overloading_count";
            this.lbl_overloading_count.Size = new System.Drawing.Size(125, 24);
            this.lbl_overloading_count.TabIndex = 125;
            this.lbl_overloading_count.Text = "과적 횟수";
            // 
            // txt_margin_cost
            // 
            this.txt_margin_cost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_margin_cost.Location = new System.Drawing.Point(134, 93);
            this.txt_margin_cost.Name = "txt_margin_cost";
            this.txt_margin_cost.Properties.Mask.EditMask = "([0-9])+";
            this.txt_margin_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_margin_cost.Size = new System.Drawing.Size(192, 20);
            this.txt_margin_cost.TabIndex = 121;
            // 
            // lbl_margin
            // 
            this.lbl_margin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbl_margin.Appearance.Options.UseBackColor = true;
            this.lbl_margin.Appearance.Options.UseTextOptions = true;
            this.lbl_margin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_margin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_margin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_margin.Location = new System.Drawing.Point(3, 93);
            this.lbl_margin.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_margin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_margin.Name = "lbl_margin";
            this.lbl_margin.Size = new System.Drawing.Size(125, 24);
            this.lbl_margin.TabIndex = 123;
            this.lbl_margin.Text = "본사마진";
            // 
            // txt_memo
            // 
            this.txt_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_memo.Location = new System.Drawing.Point(134, 123);
            this.txt_memo.Name = "txt_memo";
            this.txt_memo.Properties.MaxLength = 50;
            this.txt_memo.Size = new System.Drawing.Size(192, 84);
            this.txt_memo.TabIndex = 122;
            // 
            // lbl_title_memo
            // 
            this.lbl_title_memo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lbl_title_memo.Appearance.Options.UseBackColor = true;
            this.lbl_title_memo.Appearance.Options.UseTextOptions = true;
            this.lbl_title_memo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_title_memo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_title_memo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lbl_title_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_title_memo.Location = new System.Drawing.Point(3, 123);
            this.lbl_title_memo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.lbl_title_memo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lbl_title_memo.Name = "lbl_title_memo";
            this.lbl_title_memo.Size = new System.Drawing.Size(125, 84);
            this.lbl_title_memo.TabIndex = 117;
            this.lbl_title_memo.Text = "사유(50자이내)\r\n* 접수메모 입력";
            // 
            // nud_overloading_count
            // 
            this.nud_overloading_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nud_overloading_count.Location = new System.Drawing.Point(134, 213);
            this.nud_overloading_count.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_overloading_count.Name = "nud_overloading_count";
            this.nud_overloading_count.Size = new System.Drawing.Size(192, 22);
            this.nud_overloading_count.TabIndex = 127;
            this.nud_overloading_count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FormDlgOperationExtraCostAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 309);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormDlgOperationExtraCostAdd";
            this.Text = "운영할증 추가";
            ((System.ComponentModel.ISupportInitialize)(this.cb_extra_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_extra_cost.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_margin_cost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_overloading_count)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_title_orderId;
        private DevExpress.XtraEditors.LabelControl lbl_title_extraType;
        private DevExpress.XtraEditors.LabelControl lbl_title_extra_cost;
        private DevExpress.XtraEditors.LabelControl lbl_orderNum;
        private DevExpress.XtraEditors.ComboBoxEdit cb_extra_type;
        private DevExpress.XtraEditors.TextEdit txt_extra_cost;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lbl_margin;
        private DevExpress.XtraEditors.TextEdit txt_margin_cost;
        private DevExpress.XtraEditors.LabelControl lbl_overloading_count;
        private DevExpress.XtraEditors.MemoEdit txt_memo;
        private DevExpress.XtraEditors.LabelControl lbl_title_memo;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.NumericUpDown nud_overloading_count;
    }
}
