/*
 * Maps import-file columns to database fields, using two WinForms list views on the import form as
 * the storage for the mapping rows. A single instance is created through Instance and keeps the
 * form it was first given. Each row is a ListViewItem with one subitem per Header column. The
 * subitem's Name holds the raw value and its Text holds the displayed value. Rows are built from
 * the form's header and database lists, or from the link controls. Add keeps listView2 as a cloned
 * copy of listView1, and Update hides or shows the link columns for the selected import mode and
 * resizes the remaining columns to match.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

using SmartImport.Forms;



namespace SmartImport.Format_Settings
{
	public class MappingView
	{

		#region Private And Protected Data
		/// <summary>
		/// Shared instance behind Instance and the static GetDatabaseFieldIndex, which dereferences
		/// it, so Instance must be called before that method.
		/// </summary>
		private static MappingView _mappingView;
		private ImportForm _form;
		#endregion


		/// <summary>
		/// Column order of both list views; the numeric value is the subitem index. FromColumn
		/// aliases Start (0) and End aliases CreoField (11), so loops from Start to End inclusive
		/// cover all 12 columns.
		/// </summary>
		public enum Header { 
			Start, FromColumn= Start, ToColumn, 
			DatabaseField, 
			Indicator, 
			Decimals, 
			FieldTitle, 
			Minimum, 
			Maximum, 
			Multiplier, 
			FieldType,
			FulcrumField, 
			CreoField,
			End= CreoField 
		};
		public struct ColInfo
		{ 
			public string Name;  
			public int Width; 
			public HorizontalAlignment Align;
		};

		/// <summary>
		/// Indexed by Header; filled by InitView, and until then Update does nothing.
		/// </summary>
		public List<ColInfo> HeaderNames;

		
		private MappingView(ImportForm form)
		{
			_form = form;
		}

		#region Public Methods
		/// <summary>
		/// Matches against the displayed Text of the DatabaseField subitem, not the raw Name, so a
		/// row stored as UNITWEIGHT but shown as "Weight" matches "Weight". Returns the zero-based
		/// row of the first match, or -1.
		/// </summary>
		public static int GetDatabaseFieldIndex(string databaseFieldValue)
		{
			int c = 0;
			foreach (var item in _mappingView._form.listView1.Items) 
			{
				if (((ListViewItem)item).SubItems[(int)Header.DatabaseField].Text == databaseFieldValue)
				{
					return c;
				}
				c++;
			}
			return -1;
		}
		public string ColumnName(int i) { return _form.listView1.Columns[i].Text; }
		public void Clear() 
		{ 
			_form.listView1.Items.Clear();
			_form.listView2.Items.Clear();
		}
		/// <summary>
		/// Must run once before Update, because it fills HeaderNames and adds the columns to both
		/// list views. Every column starts at the same width, for example a 1000-pixel view gives
		/// round(100) - 2 = 98.
		/// </summary>
		public void InitView()
		{
			int w = (int)(Math.Round(_form.listView1.Width / (double)10)) - 2;
			HeaderNames = new List<ColInfo>();
			// Pre-sizes the list so the assignments below can index by Header in any order.
			for (int x = 0; x <= (int)Header.End; x++)
			{  
				HeaderNames.Add(new ColInfo());
			}

			HeaderNames[(int)Header.Start] = new ColInfo() { Name = "From Column", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.ToColumn] = new ColInfo() { Name = "To Column", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.DatabaseField] = new ColInfo() { Name = "Database Field", Width = w, Align = HorizontalAlignment.Left };
			HeaderNames[(int)Header.Indicator] = new ColInfo() { Name = "Indicator", Width = w, Align = HorizontalAlignment.Left };
			HeaderNames[(int)Header.Decimals] = new ColInfo() { Name = "Decimals", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.FieldTitle] = new ColInfo() { Name = "Field Title", Width = w, Align = HorizontalAlignment.Left };
			HeaderNames[(int)Header.Minimum] = new ColInfo() { Name = "Minimum", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.Maximum] = new ColInfo() { Name = "Maximum", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.Multiplier] = new ColInfo() { Name = "Multiplier", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.CreoField] = new ColInfo() { Name = "Creo Field", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.FulcrumField] = new ColInfo() { Name = "Fulcrum Field", Width = w, Align = HorizontalAlignment.Center };
			HeaderNames[(int)Header.FieldType] = new ColInfo() { Name = "Field Type", Width = w, Align = HorizontalAlignment.Center };

			for (int x = 0; x <= (int)Header.End; x++)
			{
				ColInfo ci = HeaderNames[x];
				_form.listView1.Columns.Add(ci.Name, ci.Width, ci.Align);
				_form.listView2.Columns.Add(ci.Name, ci.Width, ci.Align);
			}
		}

		/// <summary>
		/// Later calls ignore their form argument and return the first instance.
		/// </summary>
		public static MappingView Instance(ImportForm form)
		{
			if (_mappingView == null)
			{
				_mappingView = new MappingView(form); // UI form ref is set on object construction
			}

			return _mappingView;
		}

		/// <summary>
		/// Reads and writes the raw Name of a subitem. A row at or past the item count reads as the
		/// marker "_ValueOutOfBounds_". A column past the subitem count reads as "". Writes to
		/// either are dropped. Setting this way does not update the displayed Text.
		/// </summary>
		public string this[int row, Header col]
		{
			get
			{
				if (row >= _form.listView1.Items.Count)
					return "_ValueOutOfBounds_";

				var li = _form.listView1.Items[row];
				if ((int)col >= li.SubItems.Count)
					return "";

				return li.SubItems[(int)col].Name;
			}
			set
			{
				if (row >= _form.listView1.Items.Count) return;

				var li = _form.listView1.Items[row];
				if ((int)col >= li.SubItems.Count) return;
				li.SubItems[(int)col].Name = value;
			}
		}
		/// <summary>
		/// The getter wraps the live ListViewItem, so writes through the returned item change
		/// listView1 directly. The setter also places a clone at the same row of listView2.
		/// </summary>
		public MappingViewItem this[int row]
		{
			get
			{
				if (row >= _form.listView1.Items.Count) return null;
				return new MappingViewItem(_form.listView1.Items[row], _form);
			}
			set
			{
				if (row >= _form.listView1.Items.Count) return;
				MappingViewItem mvi = value;
				_form.listView1.Items[row] = mvi.Li;
				_form.listView2.Items[row] = (ListViewItem)mvi.Li.Clone();
			}
		}
		
		/// <summary>
		/// Collects the attribute names, not their values, of every "Part" element into the Fulcrum
		/// field list, skipping names already present. If the reader cannot be created, the method
		/// returns without reporting.
		/// </summary>
		public void AddFulcrumFieldsFromImportFile(string file)
		{
			XmlTextReader textReader = null;
			try
			{
				textReader = new XmlTextReader(file);
				// Null resolver keeps the reader from fetching external entities or DTDs.
				textReader.XmlResolver = null;
			}
			catch (Exception)
			{

			}
			if (textReader == null)
				return;

			while (!textReader.EOF)
			{
				if (textReader.NodeType == XmlNodeType.Element && textReader.Name == "Part" && textReader.HasAttributes)
				{
					for (int i = 0; i < textReader.AttributeCount; i++)
					{
						// After MoveToAttribute, Name is the attribute's name. The Read below then
						// advances past the element to the next node.
						textReader.MoveToAttribute(i);
						if (!_form.linkFulcrumField.Items.Contains(textReader.Name))
							_form.linkFulcrumField.Items.Add(textReader.Name);
					}
				}
				textReader.Read();
			}
			textReader.Close();
		}

		public int ColumnCount()
		{
			return _form.listView1.Columns.Count;
		}
		public int ItemCount()
		{
			return _form.listView1.Items.Count;
		}
		public void Focus()
		{
			_form.listView1.Focus();
		}

		/// <summary>
		/// Acts only when exactly one row is selected. The last row stays put because nTo would
		/// reach the item count.
		/// </summary>
		public void MoveDown()
		{
			if (_form.listView1.SelectedItems.Count == 1)
			{
				var li = _form.listView1.SelectedItems[0];
				int nTo = li.Index;
				nTo++;
				if (nTo < _form.listView1.Items.Count)
				{
					// Remove then Insert re-places the same item object. Selection is restored
					// afterwards so repeated moves keep working on it.
					_form.listView1.Items.Remove(li);
					_form.listView1.Items.Insert(nTo, li);
					li.Selected = true;
					_form.listView1.Focus();
				}
			}
		}
		public void MoveUp()
		{
			if (_form.listView1.SelectedItems.Count == 1)
			{
				var li = _form.listView1.SelectedItems[0];
				int nTo = li.Index;
				nTo--;
				if (nTo > -1 && nTo < _form.listView1.Items.Count)
				{
					_form.listView1.Items.Remove(li);
					_form.listView1.Items.Insert(nTo, li);
					li.Selected = true;
					_form.listView1.Focus();
				}
			}
		}

		/// <summary>
		/// The clone keeps listView2 a separate copy that later edits to listView1's item do not
		/// reach.
		/// </summary>
		public void Add(MappingViewItem mvi)
		{
			_form.listView1.Items.Add(mvi.Li);
			_form.listView2.Items.Add((ListViewItem)mvi.Li.Clone());
			string field = mvi[Header.DatabaseField];
			// LCG, TCG and VCG limits are also pushed to the form's own minimum and maximum
			// settings.
			if (field == "LCG" || field == "TCG" || field == "VCG")
			{
				_form.SetMinimum(field, mvi[Header.Minimum]);
				_form.SetMaximum(field, mvi[Header.Maximum]);
			}
		}

		/// <summary>
		/// Exactly one link column, Fulcrum or Creo, is shown for the matching mode, or neither.
		/// Hidden columns get width 0, and the loop below resizes only nonzero columns. The divisor
		/// counts visible columns: 10 fixed plus one link column gives 11. For a 1000-pixel view
		/// that is round(90.9) - 4 = 87 each.
		/// </summary>
		public void Update()
		{
			if (HeaderNames == null)
				return;

			double divisor = 10;
			int fulcrumCol = (int)Header.FulcrumField;
			int creoCol = (int)Header.CreoField;
			if (_form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
			{
				_form.listView1.Columns[creoCol].Width = 0;
				// Restores a nonzero width so the shown link column is included in the resize
				// loop.
				_form.listView1.Columns[fulcrumCol].Width = HeaderNames[fulcrumCol].Width;
				_form.linkFulcrumLabel.Visible = true;
				_form.linkFulcrumField.Visible = true;
				_form.linkCreoLabel.Visible = false;
				_form.linkCreoField.Visible = false;
				divisor = 11;
			}
			else if (_form.rbCreo.Checked)
			{
				_form.listView1.Columns[fulcrumCol].Width = 0;
				_form.listView1.Columns[creoCol].Width = HeaderNames[creoCol].Width;
				_form.linkCreoLabel.Visible = true;
				_form.linkCreoField.Visible = true;
				_form.linkFulcrumLabel.Visible = false;
				_form.linkFulcrumField.Visible = false;
				divisor = 11;
			}
			else
			{
				_form.listView1.Columns[fulcrumCol].Width = 0;
				_form.listView1.Columns[creoCol].Width = 0;
				_form.linkFulcrumLabel.Visible = false;
				_form.linkFulcrumField.Visible = false;
				_form.linkCreoLabel.Visible = false;
				_form.linkCreoField.Visible = false;
				divisor = 10;
			}

			int w = (int)Math.Round(_form.listView1.Width / divisor) - 4;
			foreach (ColumnHeader ch in _form.listView1.Columns)
			{
				if (ch.Width != 0)
					ch.Width = w;
			}
			UpdateText();
			_form.listView1.Refresh();
		}

		/// <summary>
		/// Rebuilds both views with one row per header in lbHeaders. A header with no valid mapping
		/// gets "[Skip]" as both its field and its title.
		/// </summary>
		public void InitListView()
		{
			_form.listView1.Items.Clear();
			_form.listView2.Items.Clear();

			for (int i = 0; i < _form.lbHeaders.Items.Count; i++)
			{
				MappingViewItem mvi = new MappingViewItem(InitListViewItem(), _form);
				Map map = _form.Mapping.Find(m => m.XLSHeader == i);
				string dbField = "[Skip]";
				string title = "[Skip]";
				// Both indexes must fall inside their list boxes before they are used to read
				// items.
				if (map != null && map.XLSHeader > -1 && map.XLSHeader < _form.lbHeaders.Items.Count && map.DBColumn > -1 && map.DBColumn < _form.lbDatabase.Items.Count)
				{
					dbField = _form.lbDatabase.Items[map.DBColumn].ToString();
					title = _form.lbHeaders.Items[map.XLSHeader].ToString();
					// Shortens code-style names to their first three characters, for example "C01
					// Length" to "C01". "C1x" is left alone because it is only three long.
					if (dbField.Length > 3)
					{
						if (dbField[0] == 'C' || dbField[0] == 'c')
						{
							if (char.IsDigit(dbField[1]) && char.IsDigit(dbField[2]))
								dbField = dbField.Substring(0, 3);
						}
					}
				}
				mvi[Header.Start] = " - ";
				mvi[Header.ToColumn] = " - ";
				mvi[Header.DatabaseField] = dbField;
				mvi[Header.Indicator] = " - ";
				mvi[Header.Decimals] = " - ";
				mvi[Header.FieldTitle] = title;
				mvi[Header.Minimum] = " - ";
				mvi[Header.Maximum] = " - ";
				// Numeric fields default to a multiplier of "1" and type "Number". All others get
				// " - " and "Text".
				mvi[Header.Multiplier] = FormatField.IsNumericField(mvi[Header.DatabaseField]) ? "1" : " - ";
				mvi[Header.FieldType] = FormatField.IsNumericField(mvi[Header.DatabaseField]) ? "Number" : "Text";
				mvi[Header.FulcrumField] = " - ";
				mvi[Header.CreoField] = " - ";
				Add(mvi);
				_form.listView1.Refresh();
			}
		}

		/// <summary>
		/// Edits the first selected row in place from the link controls. Returns false when nothing
		/// is selected or a column number is invalid in no-delimiter mode. Because From Column is
		/// written before To Column is checked, a failing To Column still leaves From Column
		/// changed.
		/// </summary>
		public bool Alter()
		{
			if (_form.listView1.SelectedItems.Count == 0)
				return false;

			var mvi = new MappingViewItem(_form.listView1.SelectedItems[0], _form);
			string indicator = "";
			if (_form.rbNoDelim.Checked)
			{
				if (!IsValidColumn(_form.flLinkColFrom.Text))
					return false;
				mvi[Header.Start] = _form.flLinkColFrom.Text;
				if (!IsValidColumn(_form.flLinkColTo.Text))
					return false;
				mvi[Header.ToColumn] = _form.flLinkColTo.Text;
			}
			mvi[Header.DatabaseField] = _form.linkSWField.Text;

			// Indicator is direction text, then "-", then position text. For example, "X" and "Y"
			// give "X-Y", and both set to none give " - ". If neither group's option matches, that
			// part stays empty.
			if (!_form.rbNone.Checked)
			{
				if (_form.rbX.Checked) indicator = _form.txtX.Text;
				if (_form.rbY.Checked) indicator = _form.txtY.Text;
				if (_form.rbZ.Checked) indicator = _form.txtZ.Text;
			}
			else
				indicator = " ";

			if (!_form.rbPNone.Checked)
			{
				if (_form.rbPX.Checked) indicator = indicator + "-" + _form.txtPX.Text;
				if (_form.rbPY.Checked) indicator = indicator + "-" + _form.txtPY.Text;
				if (_form.rbPZ.Checked) indicator = indicator + "-" + _form.txtPZ.Text;
			}
			else
				indicator += "- ";
			mvi[Header.Indicator] = indicator;

			// Non-numeric fields keep whatever Decimals value the row already had.
			if (FormatField.IsNumericField(mvi[Header.DatabaseField]))
			{
				mvi[Header.Decimals] = _form.linkCheckDecimals.Checked
					? _form.linkNumDecimals.Value.ToString(CultureInfo.InvariantCulture)
					: " - ";
			}
			mvi[Header.FieldTitle] = _form.linkFieldTitle.Text == "- not defined -" ? " - " : _form.linkFieldTitle.Text;

			string min, max;
			if (_form.linkCheckLimits.Checked && FormatField.IsNumericOrCodeField(mvi[Header.DatabaseField]) && _form.linkFieldType.Text == "Number")
			{
				min = _form.linkMinLim.Text;
				max = _form.linkMaxLim.Text;
			}
			else
			{
				min = " - ";
				max = " - ";
			}
			mvi[Header.Minimum] = min;
			mvi[Header.Maximum] = max;

			// A valid multiplier entry wins. Otherwise an existing valid multiplier is kept, and
			// "1" is used only as the last fallback.
			if (_form.linkFieldType.Text == "Number")
			{
				if (Util.IsValidDecimal(_form.linkMult.Text))
					mvi[Header.Multiplier] = _form.linkMult.Text;
				else if (!Util.IsValidDecimal(mvi[Header.Multiplier]))
					mvi[Header.Multiplier] = "1";
				else
					mvi[Header.Multiplier] = mvi[Header.Multiplier];
			}
			else
				mvi[Header.Multiplier] = "-";

			mvi[Header.FieldType] = _form.linkFieldType.Text;
			mvi[Header.CreoField] = _form.linkCreoField.Text;
			mvi[Header.FulcrumField] = _form.linkFulcrumField.Text;
			// Called after every column of the row has been written.
			XmlFieldMapping.ReMap(_form);

			string field = mvi[Header.DatabaseField];
			if (field == "LCG" || field == "TCG" || field == "VCG")
			{
				_form.SetMinimum(field, mvi[Header.Minimum]);
				_form.SetMaximum(field, mvi[Header.Maximum]);
			}
			return true;
		}

		/// <summary>
		/// Builds a new, detached row from the link controls without adding it to a view. Returns
		/// null on an invalid column number in no-delimiter mode. Unlike Alter, Decimals is set for
		/// any field, the title is copied as typed, and an invalid multiplier falls straight to
		/// "1".
		/// </summary>
		public MappingViewItem GetSWI_Item()
		{
			string fromCol = "-";
			string toCol = "-";
			if (_form.rbNoDelim.Checked)
			{
				fromCol = _form.flLinkColFrom.Text;
				toCol = _form.flLinkColTo.Text;
				if (!IsValidColumn(fromCol))
					return null;
				if (!IsValidColumn(toCol))
					return null;
			}
			string dbField = _form.linkSWField.Text;
			string indicator = "";

			var mvi = new MappingViewItem(InitListViewItem(), _form);
			mvi[Header.Start] = fromCol;
			mvi[Header.ToColumn] = toCol;
			mvi[Header.DatabaseField] = dbField;

			if (!_form.rbNone.Checked)
			{
				if (_form.rbX.Checked) indicator = _form.txtX.Text;
				if (_form.rbY.Checked) indicator = _form.txtY.Text;
				if (_form.rbZ.Checked) indicator = _form.txtZ.Text;
			}
			else
				indicator = " ";

			if (!_form.rbPNone.Checked)
			{
				if (_form.rbPX.Checked) indicator = indicator + "-" + _form.txtPX.Text;
				if (_form.rbPY.Checked) indicator = indicator + "-" + _form.txtPY.Text;
				if (_form.rbPZ.Checked) indicator = indicator + "-" + _form.txtPZ.Text;
			}
			else
				indicator += "- ";
			mvi[Header.Indicator] = indicator;

			mvi[Header.Decimals] = _form.linkCheckDecimals.Checked
				? _form.linkNumDecimals.Value.ToString(CultureInfo.InvariantCulture)
				: " - ";
			mvi[Header.FieldTitle] = _form.linkFieldTitle.Text;

			bool numeric = FormatField.IsNumericOrCodeField(mvi[Header.DatabaseField]) && _form.linkFieldType.Text == "Number";
			string min, max;
			if (_form.linkCheckLimits.Checked && numeric)
			{
				min = _form.linkMinLim.Text;
				max = _form.linkMaxLim.Text;
			}
			else
			{
				min = " - ";
				max = " - ";
			}
			mvi[Header.Minimum] = min;
			mvi[Header.Maximum] = max;

			if (FormatField.IsNumericOrCodeField(mvi[Header.DatabaseField]) && _form.linkFieldType.Text == "Number")
				mvi[Header.Multiplier] = Util.IsValidDecimal(_form.linkMult.Text) ? _form.linkMult.Text : "1";
			else
				mvi[Header.Multiplier] = "-";

			mvi[Header.FieldType] = _form.linkFieldType.Text;
			mvi[Header.FulcrumField] = _form.linkFulcrumField.Text;
			mvi[Header.CreoField] = _form.linkCreoField.Text;
			return mvi;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Accepts only an invariant-culture integer within FormatField's start-column bounds,
		/// inclusive at both ends.
		/// </summary>
		private static bool IsValidColumn(string col)
		{
			int value;
			if (!int.TryParse(col, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
				return false;
			if (value < FormatField.MinStartCol || value > FormatField.MaxStartCol)
				return false;
			return true;
		}

		/// <summary>
		/// Only the first row whose raw field name is UNITWEIGHT, in any case, is relabelled, and
		/// the loop then stops.
		/// </summary>
		private void UpdateText()
		{
			for (int row = 0; row < _form.listView1.Items.Count; row++)
			{
				var sub = _form.listView1.Items[row].SubItems[(int)Header.DatabaseField];
				if (sub.Name.ToUpper() == "UNITWEIGHT")
				{
					sub.Text = (_form.rbFulcrumXML.Checked || Util.ShipConstructorImport) ? "Weight" : "UnitWeight";
					return;
				}
			}
		}

		/// <summary>
		/// A new ListViewItem already has one subitem for its own text. Adding End (11) more gives
		/// 12, one per Header column.
		/// </summary>
		private ListViewItem InitListViewItem()
		{
			var li = new ListViewItem();
			for (int x = 0; x < (int)Header.End; x++)
				li.SubItems.Add("");
			return li;
		}
		#endregion

		/// <summary>
		/// Wraps a ListViewItem without copying it, so every write lands on that item. Setters
		/// store the raw value in Name and the display value in Text. In Fulcrum XML or
		/// ShipConstructor mode, UNITWEIGHT in any case is displayed as "Weight".
		/// </summary>
		public class MappingViewItem
		{
			#region Private And Protected Members
			private ImportForm _form;
			#endregion

			public MappingViewItem(ListViewItem li, ImportForm form)
			{
				Li = li;
				_form = form;
			}
			public ListViewItem Li;

			#region Public and Internal Methods
			public string this[Header col]
			{
				get
				{
					if ((int)col >= Li.SubItems.Count)
						return "";

					return (Li.SubItems[(int)col].Name);
				}
				set
				{
					if ((int)col >= Li.SubItems.Count) return;
					Li.SubItems[(int)col].Name = value;  // the value to copy
					if (_form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
					{
						if (value.ToUpper() == "UNITWEIGHT")
							Li.SubItems[(int)col].Text = "Weight";
						else
							Li.SubItems[(int)col].Text = value;  // the value to show
					}
					else
						Li.SubItems[(int)col].Text = value;  // the value to show
				}
			}
			/// <summary>
			/// Same behaviour as the Header indexer, for callers that index by plain number.
			/// </summary>
			public string this[int col]
			{
				get
				{
					if (col >= Li.SubItems.Count)
						return "";

					return (Li.SubItems[col].Name);
				}
				set
				{
					if (col >= Li.SubItems.Count) return;
					Li.SubItems[col].Name = value;  // the value to copy
					if (_form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
					{
						if (value.ToUpper() == "UNITWEIGHT")
							Li.SubItems[col].Text = "Weight";
						else
							Li.SubItems[col].Text = value;  // the value to show
					}
					else
						Li.SubItems[col].Text = value;  // the value to show
				}
			}
			public int Count()
			{
				return Li.SubItems.Count;
			}
			/// <summary>
			/// Appends a subitem after the existing ones, using the same Name and Text split as the
			/// indexers.
			/// </summary>
			public void Add(string s)
			{
				var li = new ListViewItem.ListViewSubItem() { Name = s };
				if (_form.rbFulcrumXML.Checked || Util.ShipConstructorImport)
				{
					if (s.ToUpper() == "UNITWEIGHT")
						li.Text = "Weight";
					else
						li.Text = s;
				}
				else
					li.Text = s;

				Li.SubItems.Add(li);

			}
			/// <summary>
			/// Removes the wrapped item from whichever list view currently holds it.
			/// </summary>
			public void Remove()
			{
				Li.Remove();
			}
			#endregion
		}
	}
}
