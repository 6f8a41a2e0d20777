/*
 * Edits one Probe field in a property grid; the constructor picks a data, image or document field
 * object from the TextField ID. For data and image fields, Load attaches PropertySettings so
 * TableName, FieldName and Format get drop-down lists, with converters that show readable names
 * and store raw table and column names. The field-name list depends on the chosen table and is
 * rebuilt each time its drop-down opens. OK writes the edited settings back into the text field.
 * Window position and size sit in static fields and carry over between instances, and a button
 * exports every table and column to CSV.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using CustomItems;

using TXTextControl;

namespace JalvoRio
{  
	/// <summary>
	/// This form allows the user to choose one of the Probe document fields.
	/// It also allows the design time configuration of the selected field.
	/// </summary>
	internal partial class frmProbeField : Form
	{
		#region Ctor and Dtor
		/// <summary>
		/// Ctor.
		/// </summary>
		public frmProbeField(PartViewDataset ds, TextField tf)
		{
			InitializeComponent();

			_ds = ds;			

			// save text field information - it has e.g. TextPart start position...
			if (tf.ID == 1)
			{
				// Only IDs 1, 5 and 6 create a field object, and at most one of the three is ever
				// set. With any other ID all stay null, so TextField returns null and the grid
				// gets no selected object.
				_dbf = new ProbeDataFieldX();
				// The field object asks back through this event for a table's dotted notation,
				// which the form answers from the dataset.
				_dbf.DottedNotationForTable += GetDottedNotationForTable;
				_dbf.TextField = tf;
			}

			else if (tf.ID == 5)
			{
				_imf = new ProbeImageFieldX();
				_imf.DottedNotationForTable += GetDottedNotationForTable;
				_imf.TextField = tf;
			}

			else if (tf.ID == 6)
			{
				_dof = new ProbeDocumentFieldX();
				_dof.DottedNotationForTable += GetDottedNotationForTable;
				_dof.TextField = tf;
			}		
		}
		#endregion

		#region Private Methods									
		/// <summary>
		/// Get dotted notation for table for ToolTip/SmartTag.
		/// </summary>
		private string GetDottedNotationForTable(string tblName)
		{			
			return _ds.GetDottedNotationForEditor(tblName);
		}
		#endregion

		#region Private Data Members
		/// <summary>
		/// Static, so the last position and size survive later openings of the form. (-1, -1) marks
		/// "nothing saved yet".
		/// </summary>
		private static Point _ptLocation = new Point(-1, -1);
		private static Size _szClient = new Size(-1, -1);
		private PartViewDataset _ds;
		private ProbeDataFieldX _dbf;
		private ProbeImageFieldX _imf;
		private ProbeDocumentFieldX _dof;
		PropertySettings _TableNamePropSet;
		PropertySettings _FieldNamePropSet;
		PropertySettings _FormatPropSet;
		/// <summary>
		/// Keys are raw table names and values are display texts. The converters below map between
		/// the two, so the grid shows display text while the field stores the key.
		/// </summary>
		private Dictionary<string, string> _TableNameValues = new Dictionary<string, string>();
		private Dictionary<string, string> _FieldNameValues = new Dictionary<string, string>();
		List<string> _FormatValues = new List<string>();
		#endregion

		#region Properties
		/// <summary>
		/// Get selected field.
		/// </summary>
		public TextField TextField
		{
			// Returns the text field of whichever field object the constructor created.
			get		
			{
				if (_dbf != null)		
					return _dbf.TextField;

				if (_imf != null)
					return _imf.TextField;

				if (_dof != null)
					return _dof.TextField;

				return null;
			}
			set
			{
				if (_dbf != null)		
					_dbf.TextField = value;

				else if (_imf != null)
					_imf.TextField = value;

				else if (_dof != null)
					_dof.TextField = value;
			}
		}
		#endregion
		
		#region Event Handlers
		/// <summary>
		/// frmProbeField_Load.
		/// </summary>
		private void frmProbeField_Load(object sender, EventArgs e)
		{
			try
			{
				LoadFormLocationAndSize();
				// Document fields get no custom lists and are shown with the grid's default
				// editors.
				if (_dof == null)
				{ 
					// add all tables to the list of available tables 
					_TableNamePropSet = new PropertySettings("TableName");
					_TableNamePropSet.ConvertFromStringToPropertyValue += _TableNamePropSet_ConvertFromStringToPropertyValue;
					_TableNamePropSet.ConvertPropertyValueToString += new ConvertValueEventHandler(_TableNamePropSet_ConvertPropertyValueToString);
					_TableNamePropSet.ProvidePropertyValueList += new PropertyValueListEventHandler(_TableNamePropSet_ProvidePropertyValueList);
					propGrid.PropertySettings.Add(_TableNamePropSet);

					_FieldNamePropSet = new PropertySettings("FieldName");
					_FieldNamePropSet.ConvertFromStringToPropertyValue += _FieldNamePropSet_ConvertFromStringToPropertyValue;
					_FieldNamePropSet.ConvertPropertyValueToString += new ConvertValueEventHandler(_FieldNamePropSet_ConvertPropertyValueToString);
					_FieldNamePropSet.ProvidePropertyValueList += new PropertyValueListEventHandler(_FieldNamePropSet_ProvidePropertyValueList);
					propGrid.PropertySettings.Add(_FieldNamePropSet);

					_FormatPropSet = new PropertySettings("Format");
					_FormatPropSet.ProvidePropertyValueList += new PropertyValueListEventHandler(_FormatPropSet_ProvidePropertyValueList);
					propGrid.PropertySettings.Add(_FormatPropSet);

					// Dictionary.Add throws on a duplicate key, so a dataset table named "System"
					// would raise an exception. The catch below would then leave the grid without
					// a selected object.
					foreach (DataTable dt in _ds.Tables)						
						_TableNameValues.Add(dt.TableName, SpaceOutAndRemoveView(dt.TableName));
					
					// add system table for access to items like the current printing date/time
					_TableNameValues.Add("System", Properties.Resources.SystemItemDescription); 

					// Filled now so a table that is already set can show its field caption on
					// first display.
					UpdateFieldNameValueList();

					// Enum value 0 is skipped, and the two HTML options follow the rounding names.
					foreach (int type in Enum.GetValues(typeof(NumberRoundingType)))
					{
						if (type != 0)
							_FormatValues.Add(Enum.GetName(typeof(NumberRoundingType), type));
					}
					_FormatValues.Add("HTML");
					_FormatValues.Add("HTMLfragment");
				}

				if (_dbf != null)
					propGrid.SelectedObject = _dbf;

				else if (_imf != null)
					propGrid.SelectedObject = _imf;

				else if (_dof != null)
					propGrid.SelectedObject = _dof;
			}
			catch (Exception ex) 
			{ 
				// Errors are only traced; the form still opens.
				System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("frmProbeField_Load", ex)); 
			}
		}

		/// <summary>
		/// Removes every "View" and then puts a space before each uppercase letter that follows a
		/// non-uppercase one. "OrderItemView" becomes "OrderItem" and then "Order Item", while a
		/// run of capitals such as "PDFData" is left whole.
		/// </summary>
		private string SpaceOutAndRemoveView(string input)
		{
			StringBuilder sb = new StringBuilder(input);

			sb.Replace("View", "");
			
			for (int i = 1; i < sb.Length; i++)
			{
				if (Char.IsUpper(sb[i]) && !Char.IsUpper(sb[i - 1]))
				{
					sb.Insert(i, ' ');
					// Skips past the shifted capital. Without this step the next pass would see '
					// ' before it and insert again without end.
					i++;
				}
			}

			return sb.ToString();
		}

		/// <summary>
		/// frmProbeField_FormClosed.
		/// </summary>
		private void frmProbeField_FormClosed(object sender, FormClosedEventArgs e)
		{
			SaveFormLocationAndSize();
		}

		private void LoadFormLocationAndSize()
		{
			try
			{
				// On the first opening the form goes near the owner's bottom-right corner with a
				// 20-pixel margin. With Left 100, Width 800 and a form Width of 289, X = 100 + 800
				// - 289 - 20 = 591. With no Owner the exception is swallowed and the default
				// location and size stay.
				if (_ptLocation.X < 0 && _ptLocation.Y < 0)
				{
					// first time...
					_ptLocation = new Point(
						Owner.Left + Owner.Width - this.Width - 20,
						Owner.Top + Owner.Height - this.Height - 20);				
				}

				// The saved point is used only if it lies in some screen's working area, so a spot
				// on a monitor that is no longer attached is ignored.
				foreach (Screen scr in Screen.AllScreens)
				{
					if (scr.WorkingArea.Contains(_ptLocation))
					{
						this.Location = _ptLocation; 				
						break;
					}
				}

				if (_szClient.Height >0 && _szClient.Width > 0)
					this.Size = _szClient;
			}
			catch
			{ }
		}

		private void SaveFormLocationAndSize()
		{
			try
			{
				// Maximized or minimized bounds are not stored, so the last normal position is
				// kept.
				if (this.WindowState == FormWindowState.Normal)
				{
					_ptLocation = this.Location; 
					_szClient = this.Size;	
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// The list holds display texts, not raw names. ConvertFromStringToPropertyValue maps the
		/// chosen text back.
		/// </summary>
		private void _TableNamePropSet_ProvidePropertyValueList(object sender, PropertyValueListEventArgs e)
		{
			// return all table names as list
			e.ValueList = new List<string>(_TableNameValues.Values);
			e.IsListValid = true;
		}

		private void _TableNamePropSet_ConvertPropertyValueToString(object sender, ConvertValueEventArgs e)
		{
			if (e.TypedValue == null)
			{
				e.StringValue = String.Empty;
			}

			else
			{
				// A raw name missing from the dictionary shows as blank, not as itself.
				if (_TableNameValues.ContainsKey(e.TypedValue.ToString()))
					e.StringValue = _TableNameValues[e.TypedValue.ToString()];

				else
					e.StringValue = String.Empty;
			}

			e.IsConverted = true;
		}

		private void _TableNamePropSet_ConvertFromStringToPropertyValue(object sender, ConvertValueEventArgs e)
		{
			// Display text is matched without regard to case, and whichever entry the loop meets
			// first wins. Two tables can share a display text, for example "Order" and
			// "OrderView". When nothing matches, IsConverted is not set and no typed value is
			// supplied.
			string s = e.StringValue ?? String.Empty;

			foreach (KeyValuePair<string, string> kvPair in _TableNameValues)
			{
				if (String.Compare(kvPair.Value, s, StringComparison.OrdinalIgnoreCase) == 0)
				{
					e.TypedValue = kvPair.Key;
					e.IsConverted = true;
					break;
				}
			}
		}

		private void _FieldNamePropSet_ProvidePropertyValueList(object sender, PropertyValueListEventArgs e)
		{
			// Rebuilt on every drop-down so the list follows the table currently chosen in the
			// grid.
			UpdateFieldNameValueList();

			e.ValueList = new List<string>(_FieldNameValues.Values);
			e.IsListValid = true;	
		}

		private void UpdateFieldNameValueList()
		{
			try
			{
				_FieldNameValues.Clear();

				// get field name values for data and image fields
				ProbeFieldX pfx = null;
				// Data and document fields list non-Image columns, and image fields list only
				// Image columns.
				bool onlyText = true;

				// cast to correct item...
				if (_dbf != null)
				{
					pfx = (ProbeFieldX)_dbf;
				}

				else if (_imf != null)
				{
					pfx = (ProbeFieldX)_imf;
					onlyText = false;
				}

				else if (_dof != null)
				{
					pfx = (ProbeFieldX)_dof;
				}
				
				// With no table chosen the list stays empty.
				if (String.IsNullOrEmpty(pfx.TableName))
					return;

				// The "System" entry takes its fields from the nonzero SystemItems names, spaced
				// out like table names.
				if (String.Compare(pfx.TableName, "System", StringComparison.OrdinalIgnoreCase) == 0)
				{
					// add all system fields
					foreach (int field in Enum.GetValues(typeof(SystemItems)))
					{
						if (field != 0)
						{
							string fieldName = Enum.GetName(typeof(SystemItems), field);
							
							_FieldNameValues.Add(fieldName, SpaceOutAndRemoveView(fieldName));
						}
					}
				}

				else
				{
					// A table name not found in the dataset leaves the list empty.
					if (_ds.Tables.Contains(pfx.TableName))
					{
						foreach(DataColumn dc in _ds.Tables[pfx.TableName].Columns)					
						{
							// based upon the field type (data or image), add only certain columns...
							// (e.g. can not put data into image fields and vice versa)							
							if (onlyText)
							{
								if (dc.DataType == typeof(Image))
									continue;
							}
							else
							{							
								if (dc.DataType != typeof(Image))
									continue;
							}

							// The column's Caption is the display text. Repeated captions resolve
							// to the first matching column when converted back.
							_FieldNameValues.Add(dc.ColumnName, dc.Caption);
						}
					}
				}
			}
			catch (Exception ex) 
			{ 
				System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("UpdateFieldNameValueList", ex)); 
			}
		}

		private void _FieldNamePropSet_ConvertPropertyValueToString(object sender, ConvertValueEventArgs e)
		{
			if (e.TypedValue == null)
			{
				e.StringValue = String.Empty;
			}

			else
			{
				if (_FieldNameValues.ContainsKey(e.TypedValue.ToString()))
					e.StringValue = _FieldNameValues[e.TypedValue.ToString()];

				else
					e.StringValue = String.Empty;
			}

			e.IsConverted = true;
		}

		private void _FieldNamePropSet_ConvertFromStringToPropertyValue(object sender, ConvertValueEventArgs e)
		{
			string s = e.StringValue ?? String.Empty;

			foreach (KeyValuePair<string, string> kvPair in _FieldNameValues)
			{
				if (String.Compare(kvPair.Value, s, StringComparison.OrdinalIgnoreCase) == 0)
				{
					e.TypedValue = kvPair.Key;
					e.IsConverted = true;
					break;
				}
			}
		}

		private void _FormatPropSet_ProvidePropertyValueList(object sender, PropertyValueListEventArgs e)
		{
			// The same list instance is handed out every time.
			e.ValueList = _FormatValues;
			e.IsListValid = true;
		}

		private bool CanOK()
		{
			return true;			
		}

		/// <summary>
		/// Click.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{			
			if (!CanOK())
			{
				// None keeps the dialog open even though the button's DialogResult is OK.
				this.DialogResult = DialogResult.None;
				return;
			}

			// return resulting text field
			if (_dbf != null)
				_dbf.WriteConfigurationToTextField();
			else if (_imf != null)
				_imf.WriteConfigurationToTextField();
			else if (_dof != null)
				_dof.WriteConfigurationToTextField();
			
			// btnOK carries DialogResult.OK, so the caller sees OK once the form closes.
			Close();
		}

		/// <summary>
		/// Click.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// WriteConfigurationToTextField is not called on this path.
			Close();
		}

		private void btnExportTableFieldCSV_Click(object sender, EventArgs e)
		{
			CreateTableFieldDataCSV();
		}

		/// <summary>
		/// Builds a header row and then one row per column of each dataset table, each value in
		/// double quotes. The "System" entry is not a dataset table and does not appear.
		/// </summary>
		private void CreateTableFieldDataCSV()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat("\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\"{5}",
				"Table", "Display name",
				"Field", "Display name", "Data type", Environment.NewLine);

			foreach (DataTable dt in _ds.Tables)
			{
				foreach (DataColumn dc in dt.Columns)
				{
					sb.AppendFormat("\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\"{5}",
						dt.TableName, SpaceOutAndRemoveView(dt.TableName), 
						dc.ColumnName, dc.Caption, 
						dc.DataType.ToString(),
						Environment.NewLine);
				}
			}

			// write result to CSV file - show at save file dialog
			SaveFileDialog dlg = new SaveFileDialog();

			dlg.Title = "Export Table/Field data";
			dlg.DefaultExt = "CSV";
			dlg.Filter = "Text File|*.CSV|All Files|*.*";
			dlg.FileName = "Editor data fields.csv"; 
			dlg.OverwritePrompt = true;

			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// false replaces an existing file, and the dialog has already asked before
				// overwriting. Encoding.Default writes in the system's default encoding.
				using (StreamWriter sw =  new StreamWriter(dlg.FileName, false, Encoding.Default))
				{
					sw.Write(sb.ToString());
				}
			}
		}

		#endregion

	}
}
