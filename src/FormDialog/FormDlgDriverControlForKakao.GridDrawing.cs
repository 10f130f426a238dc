/*
 * Custom rendering, sorting and click handling for three grids: a driver list, a driver's order
 * list and a received order list. Clicks on the driver list focus a driver or open a working-state
 * menu, and right clicks on the order list open an order-state menu. The draw handlers turn raw
 * codes, counts, flag bits and timestamps into text, badges and minute counts, reading sibling
 * columns of the same row such as state_cd and date_4 to date_6. The received-order handlers
 * format request time and money columns and give elapsed_time a sort key that groups orders by
 * state. Every handler returns early when no row has focus.
 */
using System;
using System.Collections;
using System.Data;

namespace BelleNor.CompanyUserPc.FormDialog
{
	public partial class FormDlgDriverControlForKakao : BelleNor.CompanyUserPc.FormDialog.FormDlgBase
	{
		private void gridView_driver_list_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			// Returns without action when there is no data row or no row is focused.
			if (gridView_driver_list.GetDataRow(e.RowHandle) == null ||
				gridView_driver_list.FocusedRowHandle < 0)
			{
				return;
			}

			switch (e.Button)
			{
				case System.Windows.Forms.MouseButtons.Left:
					// Only a single left click changes the focused driver; a double click does
					// nothing here.
					if (e.Clicks == 1)
					{
						int driver_id = Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_list.GetRowCellValue(e.RowHandle, "driver_id").ToString());
						setFocusedRowDriver(driver_id);
					}
					break;
				case System.Windows.Forms.MouseButtons.Right:
					{
						// e.Location is relative to the grid, so the grid's offset, the split
						// panel's top and a fixed 50-pixel shift are added to place the menu near
						// the clicked row.
						var point = this.PointToScreen(e.Location);
						point.X += this.gridControl_driver_list.Left;
						point.Y += this.splitContainerControl_driver.Panel1.Top + this.gridControl_driver_list.Top + 50;

						this.popupMenu_WorkingState.ShowPopup(point);
					}
					break;
			}
		}

		private void gridView_driver_list_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// While no row is focused, this returns before any formatting, so every cell keeps the
			// grid's default text.
			if (gridView_driver_list.GetDataRow(e.RowHandle) == null ||
				gridView_driver_list.FocusedRowHandle < 0)
			{
				return;
			}

			try
			{
				string fieldName = e.Column.FieldName;
				switch (fieldName) {
					case "driver_name":
						// A positive is_shared puts an icon before the name. The name is then
						// drawn by hand, and e.Handled stops the grid from drawing over it.
						if ( Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_list.GetRowCellValue(e.RowHandle, "is_shared").ToString()) > 0 )
						{
							var image = Properties.Resources.sharing_call_15;

							// The text starts 4 pixels in, plus the icon's width when the icon
							// loads, so a 16-pixel icon moves the name 20 pixels right. The icon
							// sits 2 pixels from the left edge and is centred vertically.
							int nameOffset = 4;
							if (image != null)
							{
								nameOffset += image.Width;
								System.Drawing.Point imagepoint = new System.Drawing.Point
								{
									X = e.Bounds.Location.X + 2,
									Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2
								};
								e.Graphics.DrawImage(image, imagepoint.X, imagepoint.Y, image.Width, image.Height);
							}

							System.Drawing.Rectangle rt = new System.Drawing.Rectangle(
								e.Bounds.X + nameOffset,
								e.Bounds.Y,
								e.Bounds.Width - nameOffset,
								e.Bounds.Height);

							e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), rt);
							e.Handled = true;
						}
						else
						{
							e.DisplayText = e.CellValue.ToString();
						}
						break;
					case "allocate_count":
					case "pickup_count":
					case "done_count":
						// A null count is shown as 0, and the cast expects a boxed int.
						int value = (e.CellValue != null ? (int)e.CellValue : 0);
						e.DisplayText = value.ToString();
						break;
					case "delivery_state":
						int state_value = (e.CellValue != null ? (int)e.CellValue : 0);
						// A null state is passed as 0 to ObjDriver.getDeliveryStateString.
						e.DisplayText = BelleNor.CompanyUserPc.Object.ObjDriver.getDeliveryStateString(state_value);
						break;
					case "is_login":
						int login_value = (e.CellValue != null ? (int)e.CellValue : 0);
						// Only the value 1 shows O; 0, null and any other number show X.
						e.DisplayText = (login_value == 1 ? "O" : "X");
						break;
				}
			}
			catch (Exception ex)
			{
				// Errors are logged, and the cell keeps whatever display text was already set.
				Lanlabex.Utility.KnLog.writeLog(ex.Message);
			}
		}

		private void gridView_driver_order_list_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
		{
			if (gridView_driver_order_list.GetDataRow(e.RowHandle) == null ||
				gridView_driver_order_list.FocusedRowHandle < 0)
			{
				return;
			}

			// Left clicks do nothing here. A right click opens the order-state menu, placed like
			// the driver menu but measured from the lower split panel.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				var point = this.PointToScreen(e.Location);
				point.X += this.gridControl_driver_order_list.Left;
				point.Y += this.splitContainerControl_driver.Panel2.Top + this.gridControl_driver_order_list.Top + 50;

				this.popupMenu_OrderState.ShowPopup(point);
			}
		}

		private void gridView_driver_order_list_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (gridView_driver_order_list.GetDataRow(e.RowHandle) == null ||
				gridView_driver_order_list.FocusedRowHandle < 0)
			{
				return;
			}

			// Any exception in this block is swallowed without logging, so a cell that fails to
			// parse keeps the grid's own text.
			try
			{
				string fieldName = e.Column.FieldName;
				switch (fieldName) {
					case "driver_order_flag":
						if (gridView_driver_order_list.GetRowCellValue(e.RowHandle, "driver_order_flag") != null)
						{
							// state_cd, date_3 and date_4 are parsed here, but only the flag bits
							// decide the result.
							var intValue = Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd").ToString());
							var flagValue = Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "driver_order_flag").ToString());
							var datetimeValue = Lanlabex.Utility.KnUtil.parseDateTime(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_3").ToString());
							var datetimeValue2 = Lanlabex.Utility.KnUtil.parseDateTime(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_4").ToString());

							// Bit 8 gives white text on a coloured badge. Bit 4 without bit 8
							// gives black text on grey. Bit 1 is tested before bit 2, so flag 9
							// (8+1) and flag 11 (8+2+1) both show the first label. When bit 8 or
							// bit 4 is set but neither 1 nor 2, the colours change and the text is
							// left as it was.
							if ((8 & flagValue) > 0)
							{
								e.Appearance.ForeColor = System.Drawing.Color.White;
								if ((1 & flagValue) > 0)
								{
									e.Appearance.BackColor = System.Drawing.Color.FromArgb(225, 23, 135);
									e.DisplayText = "요청";
								}
								else if ((2 & flagValue) > 0)
								{
									e.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 0, 203);
									e.DisplayText = "지정";
								}
							}
							else
							{
								if ((4 & flagValue) > 0)
								{
									e.Appearance.ForeColor = System.Drawing.Color.Black;
									e.Appearance.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
									if ((1 & flagValue) > 0)
									{
										e.DisplayText = "요청";
									}
									else if ((2 & flagValue) > 0)
									{
										e.DisplayText = "지정";
									}
								}
								else
								{
									// With neither bit 8 nor bit 4, the cell is blank on a
									// transparent background.
									e.Appearance.ForeColor = System.Drawing.Color.Black;
									e.Appearance.BackColor = System.Drawing.Color.Transparent;
									e.DisplayText = "";
								}
							}
						}
						break;
					case "date_4":
					case "date_5":
					case "date_6":
						if ( gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd") != null )
						{
							var datetime = Lanlabex.Utility.KnUtil.parseDateTime(e.CellValue.ToString());
							var stateCode = Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd").ToString());
							// The step number comes from the column name: "date_5".Substring(5) is
							// "5", so setCode is 5.
							var setCode = Lanlabex.Utility.KnUtil.parseInt32(e.Column.FieldName.Substring(5));
							// A time shows only once state_cd has reached the column's step. With
							// state_cd 4, date_4 shows HH:mm, while date_5 and date_6 show "-". A
							// reached step whose time parses to DateTime.MinValue also shows "-".
							e.DisplayText = (setCode > stateCode ? "-" : (datetime != DateTime.MinValue ? datetime.ToString("HH:mm") : "-"));
						}
						break;
					case "pickup_elapsed_time":
						if (gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd") != null &&
							gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_4") != null &&
							gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_5") != null)
						{
							var stateCode = Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd").ToString());
							var prtsTime = Lanlabex.Utility.KnUtil.parseDateTime(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_4").ToString());
							var rdTime = Lanlabex.Utility.KnUtil.parseDateTime(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_5").ToString());

							// Only states 4 to 6 get a minute count. States 3 or below show "-",
							// and 7 or above are left to the grid's own formatting.
							if (stateCode < 7)
							{
								if (stateCode <= 3)
								{
									e.DisplayText = "-";
								}
								else
								{
									if (prtsTime == DateTime.MinValue)
									{
										e.DisplayText = "-";
									}
									else
									{
										if (prtsTime != DateTime.MinValue && rdTime == DateTime.MinValue)
										{
											// With date_4 set and date_5 not yet set, the minutes
											// run from date_4 to AppCore's LocalDateTime. The cast
											// truncates, so 10:00 to 10:25:50 shows 25.
											var elapsedTime = AppMain.AppCore.Instance.LocalDateTime - prtsTime;
											int nElapsedTime = (int)elapsedTime.TotalMinutes;

											System.Drawing.Rectangle rt = new System.Drawing.Rectangle(
												e.Bounds.X,
												e.Bounds.Y,
												e.Bounds.Width,
												e.Bounds.Height);

											e.Appearance.DrawString(e.Cache, nElapsedTime.ToString(), rt);
											e.Handled = true;
										}
										else if (prtsTime != DateTime.MinValue && rdTime != DateTime.MinValue)
										{
											// Once date_5 is set, the count is fixed at the span
											// between the two times.
											var elapsedTime = rdTime - prtsTime;
											int nElapsedTime = (int)elapsedTime.TotalMinutes;

											System.Drawing.Rectangle rt = new System.Drawing.Rectangle(
												e.Bounds.X,
												e.Bounds.Y,
												e.Bounds.Width,
												e.Bounds.Height);

											e.Appearance.DrawString(e.Cache, nElapsedTime.ToString(), rt);
											e.Handled = true;
										}
										else
										{
											e.DisplayText = "-";
										}
									}
								}
							}
						}
						break;
					case "complete_elapsed_time":
						if (gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd") != null &&
							gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_5") != null &&
							gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_6") != null)
						{
							var stateCode = Lanlabex.Utility.KnUtil.parseInt32(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "state_cd").ToString());
							var rdTime = Lanlabex.Utility.KnUtil.parseDateTime(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_5").ToString());
							var ecTime = Lanlabex.Utility.KnUtil.parseDateTime(gridView_driver_order_list.GetRowCellValue(e.RowHandle, "date_6").ToString());

							// Uses the same scheme one step later: states 5 and 6 count from
							// date_5 until date_6 is set, and 4 or below shows "-".
							if (stateCode < 7)
							{
								if (stateCode <= 4)
								{
									e.DisplayText = "-";
								}
								else
								{
									if (rdTime == DateTime.MinValue)
									{
										e.DisplayText = "-";
									}
									else
									{
										if (rdTime != DateTime.MinValue && ecTime == DateTime.MinValue)
										{
											// The running count uses the current local time while
											// date_6 is empty, truncated to whole minutes.
											var elapsedTime = AppMain.AppCore.Instance.LocalDateTime - rdTime;
											int nElapsedTime = (int)elapsedTime.TotalMinutes;

											System.Drawing.Rectangle rt = new System.Drawing.Rectangle(
												e.Bounds.X,
												e.Bounds.Y,
												e.Bounds.Width,
												e.Bounds.Height);

											e.Appearance.DrawString(e.Cache, nElapsedTime.ToString(), rt);
											e.Handled = true;
										}
										else if (rdTime != DateTime.MinValue && ecTime != DateTime.MinValue)
										{
											// Once date_6 is set, the count is fixed at the
											// minutes between date_5 and date_6.
											var elapsedTime = ecTime - rdTime;
											int nElapsedTime = (int)elapsedTime.TotalMinutes;

											System.Drawing.Rectangle rt = new System.Drawing.Rectangle(
												e.Bounds.X,
												e.Bounds.Y,
												e.Bounds.Width,
												e.Bounds.Height);

											e.Appearance.DrawString(e.Cache, nElapsedTime.ToString(), rt);
											e.Handled = true;
										}
										else
										{
											e.DisplayText = "-";
										}
									}
								}
							}
						}
						break;
				}
			}
			catch (Exception)
			{
			}
		}

		private void gridView_received_order_list_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			// Looks up the data row by list source index, and also gives up while no row is
			// focused.
			if (gridView_received_order_list.GetDataRow(e.ListSourceRowIndex) == null ||
				gridView_received_order_list.FocusedRowHandle < 0)
			{
				return;
			}

			try
			{
				switch (e.Column.FieldName)
				{
					case "shop_request_time":
						if (e.Value != null)
						{
							// A request time of 0 is replaced by a fixed word; any other value is
							// shown as stored.
							e.DisplayText = (Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString());
						}
						break;
					case "shop_cost":
					case "shop_additional_cost":
					case "customer_cost":
						if (e.Value != null)
						{
							// Each cost is parsed as a 32-bit integer and shown in money format.
							e.DisplayText = Lanlabex.Utility.KnUtil.formatMoney(
								Lanlabex.Utility.KnUtil.parseInt32(e.Value.ToString()));
						}
						break;
				}
			}
			catch (Exception ex)
			{
				Lanlabex.Utility.KnLog.writeLog(ex.Message);
			}
		}

		private void gridView_received_order_list_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
		{
			// If either row is missing or nothing is focused, e.Handled stays false and the grid
			// uses its default comparison.
			if (gridView_received_order_list.GetDataRow(e.ListSourceRowIndex1) == null ||
				gridView_received_order_list.GetDataRow(e.ListSourceRowIndex2) == null ||
				gridView_received_order_list.FocusedRowHandle < 0)
			{
				return;
			}

			// Only elapsed_time gets a custom key; all other columns sort normally.
			if (e.Column.FieldName == "elapsed_time")
			{
				DataRow dataRow1 = ((DataRowView)e.RowObject1).Row;
				DataRow dataRow2 = ((DataRowView)e.RowObject2).Row;

				int value = 0;
				int state_cd1 = Lanlabex.Utility.KnUtil.getDataRowInt32(dataRow1, "state_cd");

				DateTime time = Lanlabex.Utility.KnUtil.getDataRowDateTime(dataRow1, "date_2");
				int reqTm = Lanlabex.Utility.KnUtil.getDataRowInt32(dataRow1, "shop_request_time");

				// States 2 to 5 sort by ObjOrder.getOrderElapsedTimeValue, computed from date_2,
				// shop_request_time and the current local time.
				if ((2 <= state_cd1) &&
					(6 > state_cd1))
				{
					value = BelleNor.CompanyUserPc.Object.ObjOrder.getOrderElapsedTimeValue(
										time,
										reqTm,
										BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LocalDateTime);
				}
				else if (10 >= state_cd1)
				{
					// Other states up to 10 get a fixed key that grows with the state: state 6
					// gives 6993 and state 10 gives 10989. States 0 and 1 also land here, giving
					// 999 and 1998. States above 10 get 99999, larger than any key from this
					// branch.
					value = 999 * (state_cd1 + 1);
				}
				else
				{
					value = 99999;
				}

				int state_cd2 = Lanlabex.Utility.KnUtil.getDataRowInt32(dataRow2, "state_cd");

				DateTime time2 = Lanlabex.Utility.KnUtil.getDataRowDateTime(dataRow2, "date_2");
				int reqTm2 = Lanlabex.Utility.KnUtil.getDataRowInt32(dataRow2, "shop_request_time");

				int value2 = 0;
				// The second row's key follows the same rules as the first, so both copies must
				// change together.
				if ((2 <= state_cd2) &&
					(6 > state_cd2))
				{
					value2 = BelleNor.CompanyUserPc.Object.ObjOrder.getOrderElapsedTimeValue(
										time2,
										reqTm2,
										BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LocalDateTime);
				}
				else if (10 >= state_cd2)
				{
					value2 = 999 * (state_cd2 + 1);
				}
				else
				{
					value2 = 99999;
				}

				// Comparer.Default compares the two int keys, and e.Handled makes the grid use
				// this result.
				e.Result = Comparer.Default.Compare(value, value2);
				e.Handled = true;
			}
		}
	}
}
