/*
 * Extension methods that build the bands and columns of a DevExpress BandedGridView in code. Each
 * chain of AddBand and AddBandedColumn overloads fills in defaults and ends in its longest
 * overload, which does the work. AddBandedColumn calls AddBand itself when the named band does not
 * exist yet. AddUnBandedColumn gives a single column its own caption-less band. Bands and columns
 * are matched by the name passed in, and every method returns null for a null view.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;

namespace BelleNor.CompanyUserPc.Extension {

  public static class BandedGridViewExtension {

    /// <summary>
    /// Shorthand for a centred band whose width comes from the columns put in it.
    /// </summary>
    public static GridBand AddBand(this BandedGridView _view, String _caption, String _field_name) {
      return AddBand(_view, _caption, _field_name, 0, HorzAlignment.Center);
    }

    /// <summary>
    /// Defaults the band to visible and listed in the customization form.
    /// </summary>
    public static GridBand AddBand(this BandedGridView _view, String _caption, String _field_name, int _width, HorzAlignment _text_align) {
      return AddBand(_view, _caption, _field_name, _width, _text_align, true, true);
    }

    public static GridBand AddBand(this BandedGridView _view, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible) {
      return AddBand(_view, _caption, _field_name, _width, _text_align, _visible, true);
    }

    /// <summary>
    /// A band already in the view under this name is reused and all listed properties are
    /// overwritten, so a second call for the same name reconfigures that band object rather than
    /// building a new one. It is passed to Bands.Add in both cases. Width is taken as given, so the
    /// shorthand overload sets 0.
    /// </summary>
    public static GridBand AddBand(this BandedGridView _view, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible, bool _isCustomization) {
      if (_view == null) {
        return null;
      }

      GridBand band = _view.Bands[_field_name];
      if (band == null) {
        band = new GridBand();
      }
      band.Caption = _caption;
      band.Name = _field_name;
      band.Width = _width;
      band.Visible = _visible;
      band.OptionsBand.ShowInCustomizationForm = _isCustomization;
      // The band stays resizable by the user whatever width was passed.
      band.OptionsBand.FixedWidth = false;
      band.OptionsBand.AllowSize = true;
      band.AppearanceHeader.Options.UseTextOptions = true;
      band.AppearanceHeader.TextOptions.HAlignment = _text_align;
      band.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;

      _view.Bands.Add(band);

      return band;
    }

    /// <summary>
    /// If a column with this field name exists it is returned unchanged and none of the arguments
    /// are applied. Otherwise the column gets a band of the same name, created with width 0 if
    /// missing. That band's caption is hidden, and it cannot be moved or pressed. Unlike
    /// AddBandedColumn, no editor or format string is set, and the column is added through the
    /// view's Columns collection with OwnerBand pointing at the band.
    /// </summary>
    public static BandedGridColumn AddUnBandedColumn(this BandedGridView _view, String _caption, String _filed_name, int _width, HorzAlignment _text_align, bool _visible = true, bool _isSortable = true, bool _isEditable = false) {

      if (_view == null) {
        return null;
      }

      BandedGridColumn column = _view.Columns?[_filed_name] ?? null;
      if (column != null) {
        return column;
      }

      // Unbanded >> band required
      GridBand band = _view.Bands[_filed_name];
      if (band == null) {
        band = new GridBand
        {
          Caption = _caption,
          Name = _filed_name,
          Width = 0
        };
        band = _view.Bands.Add(band);
      }

      band.Name = _filed_name;
      band.Caption = _caption;
      band.Name = _filed_name;
      band.Width = _width;
      band.Visible = _visible;
      band.OptionsBand.ShowCaption = false;
      band.AppearanceHeader.Options.UseTextOptions = true;
      // The header alignment is set on the options returned by GetTextOptions and then assigned
      // back into the band's header appearance.
      TextOptions band_text_options = band.AppearanceHeader.GetTextOptions();
      band_text_options.HAlignment = _text_align;
      band_text_options.VAlignment = VertAlignment.Center;
      band.AppearanceHeader.TextOptions.Assign(band_text_options);
      band.OptionsBand.AllowMove = false;
      band.OptionsBand.AllowPress = false;
      band.AutoFillDown = true;

      BandedGridColumn unbanded_column = new BandedGridColumn
      {
        Name = _filed_name,
        Caption = _caption,
        FieldName = _filed_name,
        Width = _width,
        Visible = _visible
      };
      unbanded_column.OptionsColumn.ShowCaption = !String.IsNullOrEmpty(_caption);
      unbanded_column.AppearanceHeader.Options.UseTextOptions = true;
      unbanded_column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
      unbanded_column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
      unbanded_column.AppearanceCell.Options.UseTextOptions = true;
      unbanded_column.AppearanceCell.TextOptions.HAlignment = _text_align;
      unbanded_column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
      unbanded_column.OptionsFilter.AllowFilter = false;
      unbanded_column.OptionsColumn.AllowEdit = _isEditable;
      unbanded_column.OptionsColumn.AllowSort = _isSortable ? DefaultBoolean.True : DefaultBoolean.False;
      // Band and column both get _width, and the column's width is fixed.
      unbanded_column.OptionsColumn.FixedWidth = true;
      unbanded_column.OwnerBand = band;
      _view.Columns.Add(unbanded_column);

      return unbanded_column;
    }

    /// <summary>
    /// The shorter overloads default to visible, sortable, not editable, shown in the customization
    /// form, no format string and a text editor, overriding only the arguments they take.
    /// </summary>
    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, RepositoryItem _cellItemType) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, true, true, false, true, null, _cellItemType);
    }

    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, true, true, false, true, null, null);
    }

    /// <summary>
    /// Example: AddBandedColumn(view, "price", "Price", "unit_price", 80, HorzAlignment.Far,
    /// "#,##0") reaches the full overload as visible, sortable, read-only and customizable, with a
    /// text editor. If no band "price" exists, one is created with caption "Price" and width 100.
    /// </summary>
    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, String _formatString) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, true, true, false, true, _formatString, null);
    }

    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, _visible, true, false, true, null, null);
    }

    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible, bool _isSortable) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, _visible, _isSortable, false, true, null, null);
    }

    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible, bool _isSortable, bool _isEditable) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, _visible, _isSortable, _isEditable, true, null, null);
    }

    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible, bool _isSortable, bool _isEditable, bool _isCustomization) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, _visible, _isSortable, _isEditable, _isCustomization, null, null);
    }

    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible, bool _isSortable, bool _isEditable, bool _isCustomization, String _formatString) {
      return AddBandedColumn(_view, _band_field, _caption, _field_name, _width, _text_align, _visible, _isSortable, _isEditable, _isCustomization, _formatString, null);
    }

    /// <summary>
    /// Returns null both for a null view and for a field name that already has a column, leaving
    /// that column as it was. A null result therefore does not mean the view was missing.
    /// </summary>
    public static BandedGridColumn AddBandedColumn(this BandedGridView _view, String _band_field, String _caption, String _field_name, int _width, HorzAlignment _text_align, bool _visible, bool _isSortable, bool _isEditable, bool _isCustomization, String _formatString, RepositoryItem _cellItemType) {
      if (_view == null) {
        return null;
      }

      // A null editor becomes a new text editor, so each column built here gets a ColumnEdit.
      if (_cellItemType == null) {
        _cellItemType = new RepositoryItemTextEdit();
      }

      BandedGridColumn column = _view.Columns?[_field_name] ?? null;
      if (column != null) {
        return null;
      }

      // A missing band is created through AddBand with this column's caption, width 100 and the
      // column's alignment and visibility. The first column added therefore names the band, and
      // later columns reuse it unchanged.
      GridBand band = _view.Bands[_band_field] ?? AddBand(_view, _caption, _band_field, 100, _text_align, _visible); ;
      column = new BandedGridColumn
      {
        Name = _field_name,
        Caption = _caption,
        FieldName = _field_name,
        Width = _width,
        Visible = _visible,
        ColumnEdit = _cellItemType
      };

      // One custom format string drives both cell text and group row text. A null or empty string
      // leaves both formats at their defaults.
      if (!String.IsNullOrEmpty(_formatString)) {
        column.GroupFormat.FormatType = FormatType.Custom;
        column.GroupFormat.FormatString = _formatString;
        column.DisplayFormat.FormatType = FormatType.Custom;
        column.DisplayFormat.FormatString = _formatString;
      }

      // An empty caption hides the header caption instead of showing a blank one.
      column.OptionsColumn.ShowCaption = !String.IsNullOrEmpty(_caption);
      column.AppearanceHeader.Options.UseTextOptions = true;
      column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
      column.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
      column.AppearanceCell.Options.UseTextOptions = true;
      column.AppearanceCell.TextOptions.HAlignment = _text_align;
      column.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
      // Filtering is switched off whatever the arguments. The sort flag is mapped onto
      // DefaultBoolean.
      column.OptionsFilter.AllowFilter = false;
      column.OptionsColumn.AllowEdit = _isEditable;
      column.OptionsColumn.AllowSort = _isSortable ? DefaultBoolean.True : DefaultBoolean.False;
      column.OptionsColumn.FixedWidth = true;
      column.OptionsColumn.AllowSize = true;
      column.OptionsColumn.ShowInCustomizationForm = _isCustomization;
      column.OwnerBand = band;
      band.Columns.Add(column);
      return column;
    }
  }
}
