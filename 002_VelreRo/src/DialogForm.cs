/*
 * Base dialog for this program. It adds the embedded logo icon on top of the library dialog, and
 * the shorter constructors pass null for the button texts they leave out.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Prineren.Library;

namespace VelreRo
{
	internal abstract class DialogForm : Prineren.Library.DialogForm
	{
		public DialogForm(string text) : this(text, null, null) { }
		public DialogForm(string text, string okButtonText) : this(text, okButtonText, null) { }

		public DialogForm(string text, string okButtonText, string middleButtonText) :
			base(text, okButtonText, middleButtonText) 
		{ 
            // The resource name is the assembly-qualified path of the embedded logo file.
            Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("VelreRo.Images.logo.ico"));
		}
	}
}
