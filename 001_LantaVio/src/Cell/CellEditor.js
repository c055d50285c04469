// TELVOTRO.CellEditor: the editor the cell engine opens in place of a Cell: a text box, a multi-line box or a
// drop-down list (a cell with a dataName) filled from SelectService.getList. Enter (Ctrl+Enter in the multi-line
// box), Tab, leaving the box or choosing from the list hands the value to the engine to save; Escape gives up.
Type.registerNamespace("TELVOTRO");

TELVOTRO.CellEditor = function(element) {
	TELVOTRO.CellEditor.initializeBase(this, [element]);
	this._engine = null;
	this._cell = null;
	this._keyHandler = null;
	this._blurHandler = null;
	this._changeHandler = null;
};

TELVOTRO.CellEditor.prototype = {
	initialize: function() {
		TELVOTRO.CellEditor.callBaseMethod(this, "initialize");
		var element = this.get_element();
		this._keyHandler = Function.createDelegate(this, this._onKeyDown);
		this._blurHandler = Function.createDelegate(this, this.commit);
		$addHandler(element, "keydown", this._keyHandler);
		$addHandler(element, "blur", this._blurHandler);
		if (this._isList()) {
			this._changeHandler = Function.createDelegate(this, this.commit);
			$addHandler(element, "change", this._changeHandler);
		}
	},

	dispose: function() {
		var element = this.get_element();
		if (this._keyHandler) $removeHandler(element, "keydown", this._keyHandler);
		if (this._blurHandler) $removeHandler(element, "blur", this._blurHandler);
		if (this._changeHandler) $removeHandler(element, "change", this._changeHandler);
		this._keyHandler = this._blurHandler = this._changeHandler = null;
		TELVOTRO.CellEditor.callBaseMethod(this, "dispose");
	},

	get_engine: function() { return this._engine; },
	set_engine: function(value) { this._engine = value; },
	get_cell: function() { return this._cell; },

	_isList: function() {
		return this.get_element().tagName.toLowerCase() == "select";
	},

	// Puts the editor in the cell's place with the cell's value.
	open: function(cell) {
		if (this._cell) this.commit();
		var element = this.get_element();
		this._cell = cell;
		var width = Math.max(cell.parentNode.clientWidth - 4, cell.offsetWidth, 60);
		cell.parentNode.insertBefore(element, cell.nextSibling);
		cell.style.display = "none";
		element.style.width = width + "px";
		element.style.display = "";
		if (this._isList()) {
			var editor = this;
			element.options.length = 0;
			element.disabled = true;
			this._engine.getList(cell.getAttribute("dataName"), function(rows) {
				if (editor._cell != cell) return;
				var selected = cell.getAttribute("value") || "";
				for (var i = 0; i < rows.length; i++) {
					element.options[i] = new Option(rows[i].Text, rows[i].Value);
					if (rows[i].Value == selected) element.selectedIndex = i;
				}
				element.disabled = false;
				element.focus();
			});
			return;
		}
		var text = TELVOTRO.CellEngine.getText(cell);
		// A number is edited without its group separators.
		if (cell.getAttribute("fieldType") == "1") text = text.replace(/[\s\u00a0]/g, "");
		element.value = text;
		element.focus();
		element.select();
	},

	// Hands the value to the engine and puts the cell back.
	commit: function() {
		var cell = this._cell;
		if (!cell) return;
		var element = this.get_element();
		if (this._isList() && element.disabled) { this.close(); return; }
		var value = element.value;
		var text = this._isList() && element.selectedIndex >= 0 ? element.options[element.selectedIndex].text : value;
		this.close();
		this._engine.save(cell, value, text);
	},

	close: function() {
		var cell = this._cell;
		this._cell = null;
		var element = this.get_element();
		element.style.display = "none";
		if (element.parentNode != document.body) document.body.appendChild(element);
		if (cell) cell.style.display = "";
	},

	_onKeyDown: function(e) {
		var key = e.keyCode;
		if (key == Sys.UI.Key.esc) {
			e.preventDefault();
			this.close();
		}
		else if (key == Sys.UI.Key.enter && (e.ctrlKey || this.get_element().tagName.toLowerCase() != "textarea")) {
			e.preventDefault();
			this.commit();
		}
		else if (key == Sys.UI.Key.tab) {
			this.commit();
		}
	}
};

TELVOTRO.CellEditor.registerClass("TELVOTRO.CellEditor", Sys.UI.Control);

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
