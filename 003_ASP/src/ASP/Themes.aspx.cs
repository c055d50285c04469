/*
 * Saves and shows a page of theme colour settings. On first load it fills the text boxes from
 * SettingsAdi. On postback it checks permission, reads the two font boxes and the RGB boxes,
 * pushes them into SettingsAdi, writes them out through SettingsWriter and reloads the boxes.
 * setColorValues is the shared step that copies stored values back to the controls after a save or
 * a plain load. A refused permission or failed write returns early, so the posted entries stay in
 * the boxes.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio.SettingsClass;
using LantaVio.UserControls;
using LantaVio.ThemeClasses;
using LantaVio.DbServer;

namespace ASP
{
    public partial class DataManagement_Themes : DtMngPage
    {
        protected void Page_Load(object sender, EventArgs e) 
        {
            // Hidden at the start of each request so a message from an earlier request does not
            // carry over; only the branches below show it again.
            themeError.Visible = false;
            if (Page.IsPostBack == true)
            {
                // Changes are refused unless ApplicationId is 1 or Action.Modify() returns true,
                // and nothing is stored in that case.
                if (pSettings.ApplicationId != 1 && !Action.Modify())
                {
                    themeError.Show("normal", "Tik administratorius gali daryti pakeitimus");
                    return;
                }
                
                bool selColorFontIsValid;
                bool selColorHeaderIsValid;
                int colorFontNumber;
                int colorHeaderNumber;
                int selFontSize = 9;
                string selColorFont = "";
                string selColorHeader = "";
                selColorFontIsValid = int.TryParse(glbFontSize.Text, out colorFontNumber);
                selColorHeaderIsValid = int.TryParse(hdrFontSize.Text, out colorHeaderNumber);

                // If either box parses, both strings become the parsed numbers; TryParse leaves 0
                // for a box that fails, so font "12" with header "abc" gives "12" and "0".
                if (selColorFontIsValid == true || selColorHeaderIsValid == true)
                {
                    selFontSize = colorFontNumber;
                    selColorFont = colorFontNumber.ToString();
                    selColorHeader = colorHeaderNumber.ToString();
                }

                // When the font box parses, a ColorsAdi built from that number supplies the font
                // and header colours, replacing the numeric strings set above, and also sets both
                // tab header colours.
                if (selColorFontIsValid == true)
                {
                    ColorsAdi newColorsAdi = new ColorsAdi(selFontSize);
                    selColorFont = newColorsAdi.GlbFontColor;
                    selColorHeader = newColorsAdi.GlbHeaderColor;
                    SettingsAdi.SetColorTabContainerHeader = newColorsAdi.TabContainerHeader();
                    SettingsAdi.SetColorActiveTabHeader = newColorsAdi.ActiveTabHeader();
                }

                SettingsAdi.SetColorGlbFont = selColorFont;
                // An empty string, which happens when neither box parses, maps to a default
                // ColorRGB instead of being passed to GetColorRGB.
                SettingsAdi.SetColorGlbFontRGB = selColorFont == "" ? new ColorRGB() : selColorFont.GetColorRGB();
                SettingsAdi.SetColorHdrFont = selColorHeader;
                SettingsAdi.SetColorHdrFontRGB = selColorHeader == "" ? new ColorRGB() : selColorHeader.GetColorRGB();
                // Each call hands over the raw, unparsed text of one colour's R, G and B boxes.
                SettingsAdi.SetColorGlobalBackColor(bgR.Text, bgG.Text, bgB.Text);
                SettingsAdi.SetColorGlobalDataTable(dtR.Text, dtG.Text, dtB.Text);
                SettingsAdi.SetColorGlobalDataTableBackground(dtbR.Text, dtbG.Text, dtbB.Text);
                SettingsAdi.SetColorGlobalFCompany(fcR.Text, fcG.Text, fcB.Text);
                SettingsAdi.SetColorGlobalCReference(crR.Text, crG.Text, crB.Text);
                SettingsAdi.SetColorGlobalCRefFCompany(crfcR.Text, crfcG.Text, crfcB.Text);

                // A false result means the save failed; returning before setColorValues keeps the
                // user's entries on screen.
                if (SettingsWriter.WriteToFile == false)
                {
                    themeError.Show("normal", "Nepavyko įrašyti į kompiuterį.");
                    return;
                }

                // Reloads the boxes from SettingsAdi so they show the stored values rather than
                // the posted text.
                setColorValues();
                themeError.Show("successful", "Įrašyti į kompiuterį.");
                SqlQueries sq = new SqlQueries();
                // After a successful save, runs the query HidingControlSelect builds for the
                // current hide level.
                LantaVio.DbServer.Main.Execute(sq.HidingControlSelect(Action.HideLevel()));
                return;
            }
            // First load fills the boxes with the stored settings.
            setColorValues();
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reverse of the setters in Page_Load: each text box gets the matching stored SettingsAdi
        /// value.
        /// </summary>
        private void setColorValues()
        {
            glbFontSize.Text = SettingsAdi.ColorGlbFont;
            hdrFontSize.Text = SettingsAdi.ColorHdrFont;

            bgR.Text = SettingsAdi.ColorGlbBackColorR;
            bgG.Text = SettingsAdi.ColorGlbBackColorG;
            bgB.Text = SettingsAdi.ColorGlbBackColorB;
            
            dtR.Text = SettingsAdi.ColorGlobalDtr;
            dtG.Text = SettingsAdi.ColorGlobalDtg;
            dtB.Text = SettingsAdi.ColorGlobalDtb;

            dtbR.Text = SettingsAdi.ColorGlobalDtbr;
            dtbG.Text = SettingsAdi.ColorGlobalDtbg;
            dtbB.Text = SettingsAdi.ColorGlobalDtbb;

            fcR.Text = SettingsAdi.ColorGlobalFCompanyR;
            fcG.Text = SettingsAdi.ColorGlobalFCompanyG;
            fcB.Text = SettingsAdi.ColorGlobalFCompanyB;

            crR.Text = SettingsAdi.ColorGlobalCReferenceR;
            crG.Text = SettingsAdi.ColorGlobalCReferenceG;
            crB.Text = SettingsAdi.ColorGlobalCReferenceB;

            crfcR.Text = SettingsAdi.ColorGlobalCRefFCompanyR;
            crfcG.Text = SettingsAdi.ColorGlobalCRefFCompanyG;
            crfcB.Text = SettingsAdi.ColorGlobalCRefFCompanyB;
        }
    }
}
