/*
 * Checks the combo box helpers, which keep each item as a key with a shown text. Most tests build
 * the same four-entry combo fresh, so no selection carries over between tests. Each test then
 * selects or looks up an entry by key and reads the key and text back. Several calls use the
 * extension form instead of the static one, to show that both forms behave the same.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using Xunit;

namespace CompanyUserPc.Tests
{
    // The combo box is a Windows Forms control: under Mono these tests need a display (xvfb-run).
    public class KnDevexpressFuncTests
    {
        /// <summary>
        /// The keys are a string, an int, an empty string and null, so a lookup can be checked
        /// against each kind. The lookup test expects nothing to be selected right after building.
        /// </summary>
        private static ComboBoxEdit makeCombo()
        {
            ComboBoxEdit cbx = new ComboBoxEdit();
            KnDevexpressFunc.ComboBoxAddItem(cbx, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(cbx, 44, "관리자");
            KnDevexpressFunc.ComboBoxAddItem(cbx, "", "빈 키");
            KnDevexpressFunc.ComboBoxAddItem(cbx, null, "미완료");
            return cbx;
        }

        /// <summary>
        /// The int 44 and the string "44" both select the same entry and read back as the text
        /// "44", so keys match by their text. A null key selects the null entry and reads back as
        /// null, not as empty text.
        /// </summary>
        [Theory]
        [InlineData("-1", "-1", "전체")]
        [InlineData(44, "44", "관리자")]
        [InlineData("44", "44", "관리자")]
        [InlineData("", "", "빈 키")]
        [InlineData(null, null, "미완료")]
        public void SetSelectByKey_SelectsTheEntryAndReadsItBack(object key, string expectedKey, string expectedValue)
        {
            ComboBoxEdit cbx = makeCombo();
            Assert.True(KnDevexpressFunc.ComboBoxSetSelectByKey(cbx, key));
            Assert.Equal(expectedKey, KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbx));
            Assert.Equal(expectedValue, KnDevexpressFunc.ComboBoxGetSelectedItemValue(cbx));
        }

        /// <summary>
        /// An unknown key returns false in both calls. Without the flag the earlier selection of 44
        /// stays. With inCaseNotFoundSelectFirst set, the first entry ("-1") is selected instead.
        /// </summary>
        [Fact]
        public void SetSelectByKey_UnknownKeyKeepsSelectionUnlessAskedForTheFirst()
        {
            ComboBoxEdit cbx = makeCombo();
            cbx.ComboBoxSetSelectByKey(44);
            Assert.False(cbx.ComboBoxSetSelectByKey("9"));
            Assert.Equal("44", cbx.ComboBoxGetSelectedItemKey());
            Assert.False(cbx.ComboBoxSetSelectByKey("9", inCaseNotFoundSelectFirst: true));
            Assert.Equal("-1", cbx.ComboBoxGetSelectedItemKey());
        }

        /// <summary>
        /// An empty combo, and even a null one, gives empty text instead of throwing. Asking for
        /// the first entry in an empty combo still returns false.
        /// </summary>
        [Fact]
        public void GetSelected_GivesEmptyTextWhenNothingIsSelected()
        {
            ComboBoxEdit cbx = new ComboBoxEdit();
            Assert.Equal("", KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbx));
            Assert.Equal("", KnDevexpressFunc.ComboBoxGetSelectedItemValue(cbx));
            Assert.False(KnDevexpressFunc.ComboBoxSetSelectByKey(cbx, "0", true));
            Assert.Equal("", KnDevexpressFunc.ComboBoxGetSelectedItemKey(null));
        }

        [Theory]
        [InlineData(44, "관리자")]
        [InlineData("-1", "전체")]
        [InlineData(7, "")]
        public void GetSelectByValue_GivesTheTextOfTheKeyWithoutSelecting(object key, string expected)
        {
            ComboBoxEdit cbx = makeCombo();
            Assert.Equal(expected, KnDevexpressFunc.ComboBoxGetSelectByValue(cbx, key));
            Assert.Equal("", KnDevexpressFunc.ComboBoxGetSelectedItemKey(cbx));
        }

        /// <summary>
        /// ComboBoxAddItem returns the item it appended, and that item's ToString is the shown
        /// text. A null combo gives null instead of an item.
        /// </summary>
        [Fact]
        public void AddItem_ShowsTheValueAndKeepsTheKey()
        {
            ComboBoxEdit cbx = new ComboBoxEdit();
            KnDevexpressFunc.KnDevExpressComboItem item = cbx.ComboBoxAddItem("3", "세번째");
            Assert.Same(item, cbx.Properties.Items[0]);
            Assert.Equal("3", item.m_key);
            Assert.Equal("세번째", item.ToString());
            Assert.Null(KnDevexpressFunc.ComboBoxAddItem(null, "1", "x"));
        }
    }
}
