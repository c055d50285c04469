// Stand-in for AjaxControlToolkit (not served here): the client half of ModalPopupExtender.
Type.registerNamespace("AjaxControlToolkit");

AjaxControlToolkit.ModalPopupBehavior = function(element) {
	AjaxControlToolkit.ModalPopupBehavior.initializeBase(this, [element]);
	this._PopupControlID = "";
	this._BackgroundCssClass = "";
	this._Shown = false;
	this._background = null;
	this._clickHandler = null;
};

AjaxControlToolkit.ModalPopupBehavior.prototype = {
	initialize: function() {
		AjaxControlToolkit.ModalPopupBehavior.callBaseMethod(this, "initialize");
		this._clickHandler = Function.createDelegate(this, function(e) { this.show(); e.preventDefault(); });
		$addHandler(this.get_element(), "click", this._clickHandler);
		if (this._Shown) this.show(); else this.hide();
	},
	dispose: function() {
		if (this._clickHandler) $removeHandler(this.get_element(), "click", this._clickHandler);
		this._clickHandler = null;
		if (this._background && this._background.parentNode) this._background.parentNode.removeChild(this._background);
		this._background = null;
		AjaxControlToolkit.ModalPopupBehavior.callBaseMethod(this, "dispose");
	},
	show: function() {
		var popup = $get(this._PopupControlID);
		if (!popup) return;
		if (!this._background) {
			this._background = document.createElement("div");
			this._background.className = this._BackgroundCssClass;
			var s = this._background.style;
			s.position = "absolute"; s.left = "0px"; s.top = "0px"; s.zIndex = 10000;
			document.body.appendChild(this._background);
		}
		var bounds = this._clientSize();
		this._background.style.width = bounds.width + "px";
		this._background.style.height = bounds.height + "px";
		this._background.style.display = "";
		popup.style.position = "absolute";
		popup.style.zIndex = 10001;
		popup.style.display = "";
		popup.style.left = Math.max(0, Math.floor((bounds.width - popup.offsetWidth) / 2)) + "px";
		popup.style.top = Math.max(0, Math.floor((bounds.height - popup.offsetHeight) / 2) + this._scrollTop()) + "px";
		this._Shown = true;
	},
	hide: function() {
		var popup = $get(this._PopupControlID);
		if (popup) popup.style.display = "none";
		if (this._background) this._background.style.display = "none";
		this._Shown = false;
	},
	_clientSize: function() {
		var d = document.documentElement, b = document.body;
		return {
			width: Math.max(d.clientWidth || 0, d.scrollWidth || 0, b.scrollWidth || 0, window.innerWidth || 0),
			height: Math.max(d.clientHeight || 0, d.scrollHeight || 0, b.scrollHeight || 0, window.innerHeight || 0)
		};
	},
	_scrollTop: function() {
		return document.documentElement.scrollTop || document.body.scrollTop || 0;
	},
	get_PopupControlID: function() { return this._PopupControlID; },
	set_PopupControlID: function(value) { this._PopupControlID = value; },
	get_BackgroundCssClass: function() { return this._BackgroundCssClass; },
	set_BackgroundCssClass: function(value) { this._BackgroundCssClass = value; },
	get_Shown: function() { return this._Shown; },
	set_Shown: function(value) { this._Shown = value; }
};

AjaxControlToolkit.ModalPopupBehavior.registerClass("AjaxControlToolkit.ModalPopupBehavior", Sys.UI.Behavior);
if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
