using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class SaveFileBox {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal SaveFileBox() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.SaveFileBox", typeof(SaveFileBox).Assembly);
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

	internal static string xFileExtensionIsNot {
		get {
			return ResourceManager.GetString("xFileExtensionIsNot", resourceCulture);
		}
	}

	internal static string xFolderIsNotSpecified {
		get {
			return ResourceManager.GetString("xFolderIsNotSpecified", resourceCulture);
		}
	}
}

}
