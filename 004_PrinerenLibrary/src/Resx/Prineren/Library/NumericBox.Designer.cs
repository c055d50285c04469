using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Resx.Prineren.Library {
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
internal class NumericBox {
	static ResourceManager resourceMan;
	static CultureInfo resourceCulture;

	internal NumericBox() {
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(resourceMan, null)) {
				ResourceManager resourceManager = new ResourceManager("Prineren.Library.NumericBox", typeof(NumericBox).Assembly);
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

	internal static string xEntryIsGreaterThan {
		get {
			return ResourceManager.GetString("xEntryIsGreaterThan", resourceCulture);
		}
	}

	internal static string xEntryIsLessThan {
		get {
			return ResourceManager.GetString("xEntryIsLessThan", resourceCulture);
		}
	}
}

}
