using System;
using System.IO;
using System.Text;
using LantaVio;

/// <summary>
/// Restyles the site with the colours and font sizes chosen on the Themes page. The rules are
/// written into the site's style sheet between two marker comments; a later change replaces what
/// an earlier one wrote there and leaves the rest of the sheet as it is.
/// </summary>
public static class Themes
{
	private const string beginMarker = "/* Themes: begin */";
	private const string endMarker = "/* Themes: end */";

	/// <summary>
	/// Colours come as CSS colours ("rgb(255, 255, 240)"); a font size that is a bare number is
	/// taken in points.
	/// </summary>
	public static void ChangeStyle(string siteRoot, string background, string dataTableHeader, string dataTableBody,
		string globalFontSize, string headerFontSize, string fieldControlColor, string currentEditableRow, string currentFieldControl)
	{
		string folder = Path.Combine(siteRoot, "Style");
		string path = Path.Combine(folder, "Style.css");
		string css = File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : "";

		int begin = css.IndexOf(beginMarker, StringComparison.Ordinal);
		int end = css.IndexOf(endMarker, StringComparison.Ordinal);
		if (begin >= 0 && end > begin)
			css = css.Remove(begin, end + endMarker.Length - begin);

		StringBuilder rules = new StringBuilder(css.TrimEnd());
		if (rules.Length > 0) rules.AppendLine().AppendLine();
		rules.AppendLine(beginMarker);
		rules.AppendLine(".{0} {{ background-color: {1}; }}".Arguments(TorbetoConfig.backgroundCssClass, background));
		rules.AppendLine(".{0}, .{1} {{ font-size: {2}; }}".Arguments(TorbetoConfig.globalTextCssClass, TorbetoConfig.globalEditorCssClass, FontSize(globalFontSize)));
		rules.AppendLine(".tableHead {{ background-color: {0}; font-size: {1}; }}".Arguments(dataTableHeader, FontSize(headerFontSize)));
		rules.AppendLine(".dataTable {{ background-color: {0}; }}".Arguments(dataTableBody));
		rules.AppendLine(".tableEditableText, .tableEditableNumeric, .tableEditableDate {{ background-color: {0}; }}".Arguments(fieldControlColor));
		rules.AppendLine(".currentEditableRow, .currentEditableRow td {{ background-color: {0}; }}".Arguments(currentEditableRow));
		rules.AppendLine(".currentFieldControl {{ background-color: {0}; }}".Arguments(currentFieldControl));
		rules.AppendLine(endMarker);

		Directory.CreateDirectory(folder);
		File.WriteAllText(path, rules.ToString(), Encoding.UTF8);
	}

	private static string FontSize(string size)
	{
		size = size.Trim();
		decimal number;
		return decimal.TryParse(size, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out number)
			? size + "pt" : size;
	}
}
