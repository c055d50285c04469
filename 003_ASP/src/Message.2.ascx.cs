using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Message types.
/// </summary>
public enum MessageType
{
    /// <summary>
    /// Error message type.
    /// </summary>
    ErrorMessage,
    /// <summary>
    /// Info message type.
    /// </summary>
    InfoMessage
}
