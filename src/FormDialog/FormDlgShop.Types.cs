/*
 * Declares a delegate type nested in the partial shop dialog class.
 */
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
  public partial class FormDlgShop : FormDlgBase
  {
    #region Definition of Delegate to connect with the parent window.
    /// <summary>
    /// Matching handlers take one integer object id and return nothing.
    /// </summary>
    public delegate void OnChangeObjectDelegate(int _object_id);
    #endregion
  }
}
