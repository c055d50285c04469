using System;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LantaVio
{
	/// <summary>
	/// A value of a working paper shown in place: the row RowId of table TableId, column ColumnId. It renders a
	/// span (id FldClientID) holding Text and, as attributes, what the client script needs to edit and save it:
	/// tableId, columnId, rowId, fieldType (the services' type code), fieldControlType (the kind's name),
	/// formatExpression, editable, writeNegative, dataName, value, relatedFields, callFunction and, on a page with
	/// CellsData, cellIndex (its index in the page's CellsContext, whose key the page puts in the hidden field
	/// "pageCellsKey").
	/// </summary>
	[ToolboxData("<{0}:Cell runat=server></{0}:Cell>")]
	[DefaultProperty("Text")]
	public class Cell : WebControl
	{
		private object filterValues;
		private int cellIndex = -1;

		public Cell() : base(HtmlTextWriterTag.Span)
		{
		}

		public string TableId
		{
			get { return (string)ViewState["TableId"] ?? ""; }
			set { ViewState["TableId"] = value; }
		}

		public string ColumnId
		{
			get { return (string)ViewState["ColumnId"] ?? ""; }
			set { ViewState["ColumnId"] = value; }
		}

		public int RowId
		{
			get { return (ViewState["RowId"] == null) ? 0 : (int)ViewState["RowId"]; }
			set { ViewState["RowId"] = value; }
		}

		public FieldControlType FieldType
		{
			get { return (ViewState["FieldType"] == null) ? FieldControlType.Text : (FieldControlType)ViewState["FieldType"]; }
			set { ViewState["FieldType"] = value; }
		}

		/// <summary>
		/// Cells are editable unless told otherwise.
		/// </summary>
		public bool Editable
		{
			get { return (ViewState["Editable"] == null) ? true : (bool)ViewState["Editable"]; }
			set { ViewState["Editable"] = value; }
		}

		/// <summary>
		/// The shown text.
		/// </summary>
		public string Text
		{
			get { return (string)ViewState["Text"] ?? ""; }
			set { ViewState["Text"] = value; }
		}

		/// <summary>
		/// The stored value of a cell chosen from a list (DataName); its Text is the list's text for it.
		/// </summary>
		public string Value
		{
			get { return (string)ViewState["Value"] ?? ""; }
			set { ViewState["Value"] = value; }
		}

		/// <summary>
		/// Format of the value; unset means "{0}", which shows it unchanged.
		/// </summary>
		public string FormatExpression
		{
			get { return (string)ViewState["FormatExpression"] ?? "{0}"; }
			set { ViewState["FormatExpression"] = value; }
		}

		/// <summary>
		/// Name of the list (SelectService.getList) the value is chosen from; empty for a typed value.
		/// </summary>
		public string DataName
		{
			get { return (string)ViewState["DataName"] ?? ""; }
			set { ViewState["DataName"] = value; }
		}

		/// <summary>
		/// The value is stored with the opposite sign.
		/// </summary>
		public bool WriteNegative
		{
			get { return (ViewState["WriteNegative"] == null) ? false : (bool)ViewState["WriteNegative"]; }
			set { ViewState["WriteNegative"] = value; }
		}

		/// <summary>
		/// Name of the page's CellsData function that computes the cell again after an edit.
		/// </summary>
		public string CallFunction
		{
			get { return (string)ViewState["CallFunction"] ?? ""; }
			set { ViewState["CallFunction"] = value; }
		}

		/// <summary>
		/// Client ids of the cells computed again after this one is saved, joined by '#'.
		/// </summary>
		public string RelatedFields
		{
			get { return (string)ViewState["RelatedFields"] ?? ""; }
			set { ViewState["RelatedFields"] = value; }
		}

		/// <summary>
		/// After an edit every cell of the page with a CallFunction is computed again, not only the related ones.
		/// </summary>
		public bool RefreshAll
		{
			get { return (ViewState["RefreshAll"] == null) ? false : (bool)ViewState["RefreshAll"]; }
			set { ViewState["RefreshAll"] = value; }
		}

		/// <summary>
		/// The page's filter, handed to CallFunction; set on each request.
		/// </summary>
		public object FilterValues
		{
			get { return filterValues; }
			set { filterValues = value; }
		}

		public string FldClientID
		{
			get { return ClientID; }
		}

		/// <summary>
		/// The type code of the value for the format and update services.
		/// </summary>
		private int FieldTypeCode
		{
			get
			{
				switch (FieldType)
				{
					case FieldControlType.Numeric:
					case FieldControlType.Number:
					case FieldControlType.DecimalField:
					case FieldControlType.@decimal:
					case FieldControlType.Money:
						return (int)FieldControlType.Numeric;
					case FieldControlType.Date:
					case FieldControlType.Percent:
						return (int)FieldType;
					default:
						return (int)FieldControlType.Text;
				}
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			TorbetoPage page = Page as TorbetoPage;
			if (page != null && page.CellsData != null)
			{
				CellAttributes attributes = new CellAttributes(page.CellsData)
				{
					TableId = TableId,
					ColumnId = ColumnId,
					RowId = RowId,
					Text = Text,
					FormatExpression = FormatExpression,
					CallFunction = CallFunction,
					RefreshAll = RefreshAll,
					FilterValues = FilterValues,
					RelatedFieldIds = RelatedFields
				};
				cellIndex = page.CellsContext.Add(ClientID, attributes);
			}
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			base.AddAttributesToRender(writer);

			writer.AddAttribute("tableId", TableId);
			writer.AddAttribute("columnId", ColumnId);
			writer.AddAttribute("rowId", RowId.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute("fieldType", FieldTypeCode.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute("fieldControlType", FieldType.ToString());
			writer.AddAttribute("formatExpression", FormatExpression);
			writer.AddAttribute("editable", Editable ? "true" : "false");
			writer.AddAttribute("writeNegative", WriteNegative ? "true" : "false");
			if (DataName != "")
			{
				writer.AddAttribute("dataName", DataName);
				writer.AddAttribute("value", Value);
			}
			if (RelatedFields != "") writer.AddAttribute("relatedFields", RelatedFields);
			if (CallFunction != "") writer.AddAttribute("callFunction", CallFunction);
			if (cellIndex >= 0) writer.AddAttribute("cellIndex", cellIndex.ToString(CultureInfo.InvariantCulture));
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			writer.WriteEncodedText(Text);
		}
	}
}
