using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class ExcelReport {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal ExcelReport() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.ExcelReport", typeof(ExcelReport).Assembly);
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

	internal static string printed {
		get {
			return ResourceManager.GetString("printed", resourceCulture);
		}
	}

	internal static string sheetName {
		get {
			return ResourceManager.GetString("sheetName", resourceCulture);
		}
	}

	internal static string total {
		get {
			return ResourceManager.GetString("total", resourceCulture);
		}
	}

	internal static string xDocumentIsSaved {
		get {
			return ResourceManager.GetString("xDocumentIsSaved", resourceCulture);
		}
	}
}

}
