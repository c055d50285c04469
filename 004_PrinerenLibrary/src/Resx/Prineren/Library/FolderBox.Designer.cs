using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class FolderBox {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal FolderBox() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.FolderBox", typeof(FolderBox).Assembly);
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

	internal static string xFolderDoesNotExist {
		get {
			return ResourceManager.GetString("xFolderDoesNotExist", resourceCulture);
		}
	}

	internal static string xFolderIsNotSpecified {
		get {
			return ResourceManager.GetString("xFolderIsNotSpecified", resourceCulture);
		}
	}
}

}
