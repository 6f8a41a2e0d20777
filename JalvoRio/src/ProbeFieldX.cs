/*
 * Keeps a text field's table, key and field settings in one dotted string under the "Data" key of
 * the inherited _ht map, in the form table.PK1.PK2.field, for example "Orders.n.*.Amount". The
 * TableName, PK1, PK2 and FieldName properties read and rewrite segments of that string through
 * the protected Get and Set helpers. Expression, WhereClause and SortOrder keep their own keys.
 * Each setter does nothing and returns false until a "Data" entry exists. The serialisation and
 * document hooks throw at run time until a derived class overrides them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TXTextControl;

using CustomItems;

namespace JalvoRio
{
	public class ProbeFieldX : CustomFieldX
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Raised only by SetTableName when the table changes: the handler receives the new table
		/// name and returns the text appended after it in Data.
		/// </summary>
		public event DottedNotationForTableDelegate DottedNotationForTable;

		public ProbeFieldX()
		{
		}

		public ProbeFieldX(IContainer container) : base(container) { }

		/// <summary>
		/// Releases the components container if one was created, then lets the base class dispose.
		/// </summary>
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
			this.components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Returns a default only at design time, detected by either the license manager or
		/// DesignMode; at run time it throws, so a concrete field must override it.
		/// </summary>
		protected override bool ReadTextFieldName(string value)
		{
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
				throw new Exception("Please override ReadTextFieldName");
			return false;
		}

		/// <summary>
		/// Same design-time rule as ReadTextFieldName.
		/// </summary>
		protected override string WriteTextFieldName()
		{
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
				throw new Exception("Please override WriteTextFieldName");
			return string.Empty;
		}

		public override TextFieldType GetFieldType()
		{
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
				throw new Exception("Please override GetFieldType");
			return TextFieldType.Empty;
		}

		[Category("Basic"), DefaultValue(""), Browsable(true), DisplayName("Data table"), Description("Table")]
		public virtual string TableName
		{
			get { return GetTableName(); }
			set { SetTableName(value); }
		}

		[Category("Basic"), DefaultValue(""), Description("Expression/logic to use instead of a single field"), Browsable(true)]
		public virtual string Expression
		{
			// Expression, Where and Sort live under their own keys, so rewriting the dotted Data
			// string never touches them; a missing key reads as empty.
			get { return (!_ht.ContainsKey("Expression")) ? "" : _ht["Expression"]; }
			set { _ht["Expression"] = value; }
		}

		[Category("Basic"), DefaultValue(""), Browsable(true), DisplayName("Field name"), Description("Field to use")]
		public virtual string FieldName
		{
			get { return GetFieldName(); }
			set { SetFieldName(value); }
		}

		[Category("Basic"), DefaultValue("n"), Browsable(true), DisplayName("PK1"), Description("First PK (if applicable): n is default, but n+1 etc. also work")]
		public virtual string PK1
		{
			get { return GetPK1(); }
			set { SetPK1(value); }
		}

		[Category("Basic"), DefaultValue("*"), Browsable(true), DisplayName("PK2"), Description("Second PK (if applicable): * is presently the only item supported")]
		public virtual string PK2
		{
			get { return GetPK2(); }
			set { SetPK2(value); }
		}

		[Category("Complicated"), DefaultValue(""), Browsable(true), DisplayName("Where clause"), Description("DataTable Select where clause for fields in given table")]
		public virtual string WhereClause
		{
			get { return (!_ht.ContainsKey("Where")) ? "" : _ht["Where"]; }
			set { _ht["Where"] = value; }
		}

		[Category("Complicated"), DefaultValue(""), Browsable(true), DisplayName("Sort by"), Description("DataTable Select sort by clause for fields in given table")]
		public virtual string SortOrder
		{
			get { return (!_ht.ContainsKey("Sort")) ? "" : _ht["Sort"]; }
			set { _ht["Sort"] = value; }
		}


		/// <summary>
		/// Turns uppercase \N, \R, \T, \F into lowercase, ^t or ^T into \t and ^m or ^M into \n,
		/// all as literal backslash pairs, then semicolons into &amp;#59; for example a;b^t becomes
		/// a&amp;#59b\t.
		/// </summary>
		protected string CompactFormatting(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;

			// replaces delimiter: [newline] to \n
			value = value.Replace("\\N", "\\n");

			// replaces delimiter: [return] to \r
			value = value.Replace("\\R", "\\r");

			// replaces delimiter: [tab] to \t
			value = value.Replace("\\T", "\\t");

			// replaces delimiter: [formfeed] to \f
			value = value.Replace("\\F", "\\f");

			// replaces ^t (tab)
			value = value.Replace("^t", "\\t");
			value = value.Replace("^T", "\\t");

			// replaces ^m (mark)
			value = value.Replace("^m", "\\n");
			value = value.Replace("^M", "\\n");

			// replaces HTML format delimiter ; to &#59
			value = value.Replace(";", "&#59");

			return value;
		}

		/// <summary>
		/// Undoes only the semicolon step of CompactFormatting; the escape and caret conversions
		/// stay as they are.
		/// </summary>
		protected string ExpandFormatting(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;

			// replaces &#59 with ; delimiter
			value = value.Replace("&#59", ";");

			return value;
		}

		[Category("Data"), DefaultValue(""), Browsable(false), Description("Full Table/Field in dotted notation")]
		public string DBTableField { get { return (!_ht.ContainsKey("Data")) ? "" : _ht["Data"]; } set { _ht["Data"] = value; } }

		public virtual bool ConfigureDocHelper(DocumentHelper dh)
		{
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && !DesignMode)
				throw new Exception("Please override ConfigureDocHelper");
			return false;
		}

		public delegate string DottedNotationForTableDelegate(string tblName);

		/// <summary>
		/// Returns the text before the first dot, or the whole string when there is no dot;
		/// "Orders.n.*.Amount" gives "Orders".
		/// </summary>
		protected string GetTableName()
		{
			if (!_ht.ContainsKey("Data"))
				return string.Empty;

			string data = _ht["Data"];
			if (string.IsNullOrEmpty(data))
				return string.Empty;

			int pos = data.IndexOf('.');
			if (pos >= 0)
				return data.Substring(0, pos);
			else
				return data;
		}

		protected bool SetTableName(string value)
		{
			if (!_ht.ContainsKey("Data"))
				return false;

			string data = _ht["Data"];
			int pos = data.IndexOf('.');
			// Without a dot the current table counts as empty, unlike GetTableName which returns
			// the whole string, so any non-empty name is treated as a change.
			if (pos >= 0)
				data = data.Substring(0, pos);
			else
				data = string.Empty;

			value = value.Replace(" ", "");

			// The comparison ignores case, so renaming Orders to ORDERS leaves Data as it is; a
			// real change overwrites Data with the bare name, dropping PK1, PK2 and the field.
			if (string.Compare(value, data, StringComparison.OrdinalIgnoreCase) != 0)
			{
				_ht["Data"] = value;
				// Appends whatever dotted suffix the DottedNotationForTable handler returns for
				// the new table; with no handler attached nothing is appended.
				_ht["Data"] += DottedNotationForTable?.Invoke(value);
			}

			// Returns true whether or not anything changed.
			return true;
		}

		/// <summary>
		/// Reads between the first and second dot; with fewer than two dots the result is empty.
		/// </summary>
		protected string GetPK1()
		{
			if (!_ht.ContainsKey("Data"))
				return string.Empty;

			string data = _ht["Data"];
			if (string.IsNullOrEmpty(data))
				return string.Empty;

			int pos = data.IndexOf('.');
			if (pos < 0)
				return string.Empty;

			int pos2 = data.IndexOf('.', pos + 1);
			if (pos2 < 0)
				return string.Empty;

			string ret = data.Substring(pos + 1, pos2 - pos - 1);
			return ret;
		}

		protected bool SetPK1(string value)
		{
			if (!_ht.ContainsKey("Data"))
				return false;

			string data = _ht["Data"];
			int pos = data.IndexOf('.');
			// Leaves Data unchanged unless it already has at least two dots.
			if (pos < 0)
				return false;

			int pos2 = data.IndexOf('.', pos + 1);
			if (pos2 < 0)
				return false;

			if (value == null)
				value = string.Empty;
			value = value.Replace(" ", "");

			// Keeps both dots and replaces only the text between them, so "Orders.n.*.Amount" with
			// "n + 1" becomes "Orders.n+1.*.Amount" once spaces are stripped.
			_ht["Data"] = data.Substring(0, pos + 1) + value + data.Substring(pos2);

			return true;
		}

		/// <summary>
		/// Reads the text between the second and third dot, so it needs at least three dots.
		/// </summary>
		protected string GetPK2()
		{
			if (!_ht.ContainsKey("Data"))
				return string.Empty;

			string data = _ht["Data"];
			if (string.IsNullOrEmpty(data))
				return string.Empty;

			int pos = data.IndexOf('.');
			if (pos < 0)
				return string.Empty;

			pos = data.IndexOf('.', pos + 1);
			if (pos < 0)
				return string.Empty;

			int pos2 = data.IndexOf('.', pos + 1);
			if (pos2 < 0)
				return string.Empty;

			string ret = data.Substring(pos + 1, pos2 - pos - 1);
			return ret;
		}

		protected bool SetPK2(string value)
		{
			if (!_ht.ContainsKey("Data"))
				return false;

			string data = _ht["Data"];
			int pos = data.IndexOf('.');
			if (pos < 0)
				return false;
			pos = data.IndexOf('.', pos + 1);
			if (pos < 0)
				return false;

			int pos2 = data.IndexOf('.', pos + 1);
			if (pos2 < 0)
				return false;

			if (value == null)
				value = string.Empty;
			value = value.Replace(" ", "");

			// Keeps everything up to the second dot and from the third dot on, so
			// "Orders.n.*.Amount" with "x" gives "Orders.n.x.Amount".
			_ht["Data"] = data.Substring(0, pos + 1) + value + data.Substring(pos2);

			return true;
		}

		protected string GetFieldName()
		{
			if (!_ht.ContainsKey("Data"))
				return string.Empty;

			string data = _ht["Data"];
			if (string.IsNullOrEmpty(data))
				return string.Empty;

			// Uses the last dot, so the field is always the final segment whatever the number of
			// keys; with no dot, or a trailing dot, the result is empty.
			int pos = data.LastIndexOf('.');
			if ((pos >= 0) && ((pos + 1) < data.Length))
				return data.Substring(pos + 1);

			return string.Empty;
		}

		protected bool SetFieldName(string value)
		{
			if (!_ht.ContainsKey("Data"))
				return false;

			string data = _ht["Data"];
			int pos = data.LastIndexOf('.');

			if (value == null)
				value = string.Empty;

			value = value.Replace(" ", "");

			// Without a dot the whole string is replaced, so setting "Total" on "Orders" yields
			// "Total", which GetTableName then reads as the table.
			if (pos >= 0)
				_ht["Data"] = data.Substring(0, pos + 1) + value;
			else
				_ht["Data"] = value;

			return true;
		}
	}
}
