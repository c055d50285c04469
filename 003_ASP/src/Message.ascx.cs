/*
 * Displays one message box. Setting Text makes the panel visible and fills the label. Before
 * rendering, the panel's CSS class and header text are looked up by Type, and the panel is hidden
 * again when the label text is empty or null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Message : System.Web.UI.UserControl
{
    public string Text
    {
        set
        {
            MessageP.Visible = true;
            lblMessage.Text = value;
        }
    }
    /// <summary>
    /// Both maps hold an entry for each MessageType member, so the lookups in OnPreRender find a
    /// key for any defined Type.
    /// </summary>
    Dictionary<MessageType, string> messageHeader = new Dictionary<MessageType, string>() 
    {
        { MessageType.ErrorMessage, "Klaida:" }, 
        { MessageType.InfoMessage, "Pranešimas:" },   
    };
    Dictionary<MessageType, string> messageClass = new Dictionary<MessageType, string>() 
    {
        { MessageType.ErrorMessage, "errorMessage" }, 
        { MessageType.InfoMessage, "infoMessage" },   
    };
    /// <summary>
    /// Stays ErrorMessage, the first enum member, when Type is never set.
    /// </summary>
    private MessageType type;
    public MessageType Type
    {
        set { type = value; }
        get { return type; }
    }
    protected override void OnPreRender(EventArgs e)
    {
        MessageP.Attributes["class"] = messageClass[Type];
        spnHeader.InnerText = messageHeader[Type];
        if (lblMessage.Text == "" || lblMessage.Text == null)
        {
            MessageP.Visible = false;
        }
        base.OnPreRender(e);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
public enum MessageType
{
    ErrorMessage,
    InfoMessage
};
