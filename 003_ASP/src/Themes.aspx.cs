/*
 * Lets a user edit theme colours as red, green and blue parts plus two font sizes, then passes
 * them to Themes.ChangeStyle. Page_Load adds client-side blur handlers to the boxes. On submit,
 * CheckInput checks every box first. The rgb properties then build strings from the raw text, and
 * any exception's message is shown in themeError.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using LantaVio;


public class DataManagement_Themes : DtMngPage, IRequiresSessionState
{
	protected TextBox glbFontSize;
	protected TextBox hdrFontSize;
	protected TextBox bgR;
	protected TextBox bgG;
	protected TextBox bgB;
	protected TextBox dtR;
	protected TextBox dtG;
	protected TextBox dtB;
	protected TextBox dtbR;
	protected TextBox dtbG;
	protected TextBox dtbB;
	protected TextBox fcR;
	protected TextBox fcG;
	protected TextBox fcB;
	protected TextBox crR;
	protected TextBox crG;
	protected TextBox crB;
	protected TextBox crfcR;
	protected TextBox crfcG;
	protected TextBox crfcB;
	protected Button btnSubmit;
	protected Message themeError;
	protected System.Web.UI.UpdatePanel upThemes;

	/// <summary>
	/// Casts the current application instance to global_asax; the explicit cast throws if it is any
	/// other type.
	/// </summary>
	protected ASP.global_asax ApplicationInstance
	{
		get
		{
			return (ASP.global_asax)Context.ApplicationInstance;
		}
	}
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)Context.Profile;
		}
	}
	protected void Page_Load(object sender, EventArgs e)
	{
		AddJavaScript();
	}
	/// <summary>
	/// Runs on every load, postbacks included. All three boxes of a colour pass the same group key
	/// to changeColor, so leaving R, G or B reports the same group.
	/// </summary>
	protected void AddJavaScript()
	{
		bgR.Attributes["onblur"] = "changeColor('bg')";
		bgG.Attributes["onblur"] = "changeColor('bg')";
		bgB.Attributes["onblur"] = "changeColor('bg')";
		dtR.Attributes["onblur"] = "changeColor('dt')";
		dtG.Attributes["onblur"] = "changeColor('dt')";
		dtB.Attributes["onblur"] = "changeColor('dt')";
		dtbR.Attributes["onblur"] = "changeColor('dtb')";
		dtbG.Attributes["onblur"] = "changeColor('dtb')";
		dtbB.Attributes["onblur"] = "changeColor('dtb')";
		fcR.Attributes["onblur"] = "changeColor('fc')";
		fcG.Attributes["onblur"] = "changeColor('fc')";
		fcB.Attributes["onblur"] = "changeColor('fc')";
		crR.Attributes["onblur"] = "changeColor('cr')";
		crG.Attributes["onblur"] = "changeColor('cr')";
		crB.Attributes["onblur"] = "changeColor('cr')";
		crfcR.Attributes["onblur"] = "changeColor('crfc')";
		crfcG.Attributes["onblur"] = "changeColor('crfc')";
		crfcB.Attributes["onblur"] = "changeColor('crfc')";
		glbFontSize.Attributes["onblur"] = "changeFontSize('glb')";
		hdrFontSize.Attributes["onblur"] = "changeFontSize('hdr')";
	}
	protected void btnSubmit_Click(object sender, EventArgs e)
	{
		try
		{
			// Checking must come first because the rgb properties paste box text in unchecked, so
			// a bad value stops here before ChangeStyle gets anything.
			CheckInput();
			Themes.ChangeStyle(MapPath("~"), Background, DataTableHeader, DataTableBody, glbFontSize.Text,
				hdrFontSize.Text, FieldControlColor, CurrentEditableRow, CurrentFieldControl);
			themeError.Text = "Tam, kad įsigaliotų pakeitimai, atnaujinkite atidarytus langus.";
			themeError.Type = MessageType.InfoMessage;
		}
		catch (Exception ex)
		{
			// Only the message text is replaced here; Type keeps whatever value it had before.
			themeError.Text = ex.Message;
		}
	}

	private void CheckInput()
	{
		TextBox[] colors = { bgR, bgG, bgB, dtR, dtG, dtB, dtbR, dtbG, dtbB, fcR, fcG, fcB, crR, crG, crB, crfcR, crfcG, crfcB };
		foreach (TextBox box in colors)
		{
			byte value;
			// Accepts 0 to 255 in invariant culture: "255" passes, while "256" or "12a" throws.
			// Surrounding whitespace is accepted and stays in the later rgb string.
			if (!byte.TryParse(box.Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
				throw new ArgumentException("Neteisinga spalvos reikšmė.");
		}
		foreach (TextBox box in new TextBox[] { glbFontSize, hdrFontSize })
		{
			// An empty font size passes, since there is no character to reject. "12px" passes, but
			// "12px;" fails on the semicolon.
			foreach (char c in box.Text)
			{
				bool allowed = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')
					|| c == '.' || c == '%' || c == '-' || c == ' ';
				if (!allowed)
					throw new ArgumentException("Neteisingas šrifto dydis.");
			}
		}
	}

	protected string Background
	{
		get
		{
			// With 10, 20 and 30 entered this yields "rgb(10, 20, 30)"; the other colour
			// properties build their strings the same way.
			return "rgb(" + bgR.Text + ", " + bgG.Text + ", " + bgB.Text + ")";
		}
	}
	protected string DataTableHeader
	{
		get
		{
			return "rgb(" + dtR.Text + ", " + dtG.Text + ", " + dtB.Text + ")";
		}
	}
	protected string FieldControlColor
	{
		get
		{
			return "rgb(" + fcR.Text + ", " + fcG.Text + ", " + fcB.Text + ")";
		}
	}
	protected string DataTableBody
	{
		get
		{
			return "rgb(" + dtbR.Text + ", " + dtbG.Text + ", " + dtbB.Text + ")";
		}
	}
	protected string CurrentEditableRow
	{
		get
		{
			return "rgb(" + crR.Text + ", " + crG.Text + ", " + crB.Text + ")";
		}
	}
	protected string CurrentFieldControl
	{
		get
		{
			return "rgb(" + crfcR.Text + ", " + crfcG.Text + ", " + crfcB.Text + ")";
		}
	}
}
