using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class Entry {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal Entry() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.Entry", typeof(Entry).Assembly);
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

	internal static string detailValue_ToolTip {
		get {
			return ResourceManager.GetString("detailValue_ToolTip", resourceCulture);
		}
	}

	internal static string measure_ToolTip {
		get {
			return ResourceManager.GetString("measure_ToolTip", resourceCulture);
		}
	}

	internal static string showActions_ToolTip {
		get {
			return ResourceManager.GetString("showActions_ToolTip", resourceCulture);
		}
	}

	internal static string showChoice_ToolTip {
		get {
			return ResourceManager.GetString("showChoice_ToolTip", resourceCulture);
		}
	}

	internal static string suggestValue_ToolTip {
		get {
			return ResourceManager.GetString("suggestValue_ToolTip", resourceCulture);
		}
	}
}

}
