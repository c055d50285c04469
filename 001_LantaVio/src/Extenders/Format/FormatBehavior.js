// TELVOTRO.FormatBehavior: the client half of FormatExtender. The text box takes at most MaxLength characters
// (0: no limit); a number box takes only what a number of its FormatType can hold; on leaving the box its value is
// formatted with FormatExpression through Format.FormatValue (a percent box holds percent points), and on entering
// a number box the group separators are taken out again for editing.
Type.registerNamespace("TELVOTRO");

TELVOTRO.FormatBehavior = function(element) {
	TELVOTRO.FormatBehavior.initializeBase(this, [element]);
	this._FormatExpression = "{0}";
	this._FormatType = "Text";
	this._MaxLength = 0;
	this._keyPressHandler = null;
	this._focusHandler = null;
	this._blurHandler = null;
};

TELVOTRO.FormatBehavior.prototype = {
	initialize: function() {
		TELVOTRO.FormatBehavior.callBaseMethod(this, "initialize");
		var element = this.get_element();
		if (this._MaxLength > 0) element.maxLength = this._MaxLength;
		this._keyPressHandler = Function.createDelegate(this, this._onKeyPress);
		this._focusHandler = Function.createDelegate(this, this._onFocus);
		this._blurHandler = Function.createDelegate(this, this._onBlur);
		$addHandler(element, "keypress", this._keyPressHandler);
		$addHandler(element, "focus", this._focusHandler);
		$addHandler(element, "blur", this._blurHandler);
	},

	dispose: function() {
		var element = this.get_element();
		if (this._keyPressHandler) $removeHandler(element, "keypress", this._keyPressHandler);
		if (this._focusHandler) $removeHandler(element, "focus", this._focusHandler);
		if (this._blurHandler) $removeHandler(element, "blur", this._blurHandler);
		this._keyPressHandler = this._focusHandler = this._blurHandler = null;
		TELVOTRO.FormatBehavior.callBaseMethod(this, "dispose");
	},

	// The type code Format.FormatValue takes: 0 text, 1 number, 2 date, 3 percent.
	_typeCode: function() {
		switch (this._FormatType) {
			case "Text": return 0;
			case "Date": return 2;
			case "Percent": return 3;
		}
		return 1;
	},

	_onKeyPress: function(e) {
		var code = e.charCode;
		if (!code || code < 32 || e.ctrlKey) return;
		var ch = String.fromCharCode(code);
		var allowed;
		switch (this._typeCode()) {
			case 1: allowed = this._FormatType == "NumbUns2Decs" ? /[0-9.,]/ : /[0-9.,\-]/; break;
			case 3: allowed = /[0-9.,\-%]/; break;
			case 2: allowed = /[0-9.\-\/]/; break;
			default: return;
		}
		if (!allowed.test(ch)) e.preventDefault();
	},

	_onFocus: function() {
		if (this._typeCode() != 1) return;
		var element = this.get_element();
		element.value = element.value.replace(/[\s\u00a0]/g, "");
	},

	_onBlur: function() {
		var element = this.get_element();
		var value = element.value;
		var type = this._typeCode();
		if (value.replace(/\s+/g, "") == "" || (type == 0 && this._FormatExpression == "{0}") || typeof(Format) == "undefined") return;
		// A percent box holds percent points: "5" is 5 %.
		Format.FormatValue(type, this._FormatExpression, type == 3 && value.indexOf("%") < 0 ? value + "%" : value,
			function(result) {
				if (result !== "" && element.value == value) element.value = result;
			});
	},

	get_FormatExpression: function() { return this._FormatExpression; },
	set_FormatExpression: function(value) { this._FormatExpression = value; },
	get_FormatType: function() { return this._FormatType; },
	set_FormatType: function(value) { this._FormatType = value; },
	get_MaxLength: function() { return this._MaxLength; },
	set_MaxLength: function(value) { this._MaxLength = value; }
};

TELVOTRO.FormatBehavior.registerClass("TELVOTRO.FormatBehavior", Sys.UI.Behavior);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
