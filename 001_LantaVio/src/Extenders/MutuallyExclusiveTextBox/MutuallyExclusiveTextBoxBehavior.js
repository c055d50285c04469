// TELVOTRO.MutuallyExclusiveTextBoxBehavior: the client half of MutuallyExclusiveTextBoxExtender. Of the text box
// and its partner (MutuallyExclusiveTextBoxID, a client id) only one holds a value: typing into this one empties
// the other.
Type.registerNamespace("TELVOTRO");

TELVOTRO.MutuallyExclusiveTextBoxBehavior = function(element) {
	TELVOTRO.MutuallyExclusiveTextBoxBehavior.initializeBase(this, [element]);
	this._MutuallyExclusiveTextBoxID = "";
	this._changeHandler = null;
};

TELVOTRO.MutuallyExclusiveTextBoxBehavior.prototype = {
	initialize: function() {
		TELVOTRO.MutuallyExclusiveTextBoxBehavior.callBaseMethod(this, "initialize");
		var element = this.get_element();
		this._changeHandler = Function.createDelegate(this, this._onChange);
		$addHandler(element, "keyup", this._changeHandler);
		$addHandler(element, "change", this._changeHandler);
	},

	dispose: function() {
		var element = this.get_element();
		if (this._changeHandler) {
			$removeHandler(element, "keyup", this._changeHandler);
			$removeHandler(element, "change", this._changeHandler);
		}
		this._changeHandler = null;
		TELVOTRO.MutuallyExclusiveTextBoxBehavior.callBaseMethod(this, "dispose");
	},

	_onChange: function() {
		var partner = this._MutuallyExclusiveTextBoxID ? $get(this._MutuallyExclusiveTextBoxID) : null;
		if (partner && this.get_element().value.replace(/\s+/g, "") != "") partner.value = "";
	},

	get_MutuallyExclusiveTextBoxID: function() { return this._MutuallyExclusiveTextBoxID; },
	set_MutuallyExclusiveTextBoxID: function(value) { this._MutuallyExclusiveTextBoxID = value; }
};

TELVOTRO.MutuallyExclusiveTextBoxBehavior.registerClass("TELVOTRO.MutuallyExclusiveTextBoxBehavior", Sys.UI.Behavior);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
