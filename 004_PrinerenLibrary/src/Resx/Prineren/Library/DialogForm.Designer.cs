using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class DialogForm {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal DialogForm() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.DialogForm", typeof(DialogForm).Assembly);
				resourceMan = resourceManager;
			}
			return resourceMan;
		}
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static CultureInfo Culture {
		get {
			return resourceCulture;
		}
		set {
			resourceCulture = value;
		}
	}

	internal static string cancelButton {
		get {
			return ResourceManager.GetString("cancelButton", resourceCulture);
		}
	}

	internal static string closeButton {
		get {
			return ResourceManager.GetString("closeButton", resourceCulture);
		}
	}

	internal static string xActiveFieldHasNoValue {
		get {
			return ResourceManager.GetString("xActiveFieldHasNoValue", resourceCulture);
		}
	}

	internal static string xFieldHasNoValue {
		get {
			return ResourceManager.GetString("xFieldHasNoValue", resourceCulture);
		}
	}
}

}
