using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class Report {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal Report() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.Report", typeof(Report).Assembly);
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

	internal static string xDocumentIsNotSaved {
		get {
			return ResourceManager.GetString("xDocumentIsNotSaved", resourceCulture);
		}
	}
}

}
