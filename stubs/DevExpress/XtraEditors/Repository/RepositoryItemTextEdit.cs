// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): settings of TextEdit, ButtonEdit and MemoEdit.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int m_max_length;
        bool m_use_system_password_char;
        char m_password_char;
        CharacterCasing m_character_casing;
        string m_null_value_prompt;

        public RepositoryItemTextEdit()
        {
            this.Mask = new MaskProperties();
            this.AllowNullInput = DevExpress.Utils.DefaultBoolean.Default;
        }

        public MaskProperties Mask { get; private set; }
        public string EditMask { get { return this.Mask.EditMask; } set { this.Mask.EditMask = value; } }
        public MaskType MaskType { get { return this.Mask.MaskType; } set { this.Mask.MaskType = value; } }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; }
        public bool AutoHeightMode { get; set; }

        public string NullValuePrompt { get { return this.m_null_value_prompt; } set { this.m_null_value_prompt = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return this.m_max_length; } set { this.m_max_length = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return this.m_use_system_password_char; } set { this.m_use_system_password_char = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return this.m_password_char; } set { this.m_password_char = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return this.m_character_casing; } set { this.m_character_casing = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles m_text_edit_style;

        public RepositoryItemButtonEdit()
        {
            this.Buttons = new EditorButtonCollection();
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return this.m_text_edit_style; } set { this.m_text_edit_style = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }

        /// <summary>
        /// Both events fire together from this one call in this stub, whereas DevExpress raises
        /// ButtonPressed when an editor button is pressed and ButtonClick when the click completes.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (this.ButtonPressed != null) this.ButtonPressed(sender, e);
            if (this.ButtonClick != null) this.ButtonClick(sender, e);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool m_word_wrap = true;
        ScrollBars m_scroll_bars = ScrollBars.Vertical;

        public bool WordWrap { get { return this.m_word_wrap; } set { this.m_word_wrap = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get { return this.m_scroll_bars; } set { this.m_scroll_bars = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get; set; }
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
    }
}
