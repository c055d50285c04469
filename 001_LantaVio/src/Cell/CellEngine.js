// TELVOTRO.CellEngine: the page's cell engine, created by the CellEngine control (no element of its own).
// A click on a Cell (a span carrying tableId, columnId and rowId) selects it and, when editable, opens the
// TELVOTRO.CellEditor over it; a right click opens the cells' context menu. A save formats the value through
// Format.FormatValue, writes it through Update.UpdateValue, shows the result or the server's message, and asks
// Torbeto.Service.CellService for the cells computed again from it.
Type.registerNamespace("TELVOTRO");

TELVOTRO.CellEngine = function(element) {
	TELVOTRO.CellEngine.initializeBase(this);
	this._cell = null;
	this._row = null;
	this._menuCell = null;
	this._editors = {};
	this._lists = {};
	this._message = null;
	this._clickHandler = null;
	this._menuHandler = null;
};

TELVOTRO.CellEngine.prototype = {
	initialize: function() {
		TELVOTRO.CellEngine.callBaseMethod(this, "initialize");
		TELVOTRO.CellEngine._current = this;
		this._clickHandler = Function.createDelegate(this, this._onClick);
		this._menuHandler = Function.createDelegate(this, this._onContextMenu);
		$addHandler(document, "click", this._clickHandler);
		$addHandler(document, "contextmenu", this._menuHandler);
	},

	dispose: function() {
		if (this._clickHandler) $removeHandler(document, "click", this._clickHandler);
		if (this._menuHandler) $removeHandler(document, "contextmenu", this._menuHandler);
		this._clickHandler = this._menuHandler = null;
		for (var kind in this._editors) this._editors[kind].dispose();
		this._editors = {};
		if (TELVOTRO.CellEngine._current === this) TELVOTRO.CellEngine._current = null;
		TELVOTRO.CellEngine.callBaseMethod(this, "dispose");
	},

	get_cell: function() { return this._cell; },
	get_menuCell: function() { return this._menuCell; },

	_onClick: function(e) {
		var menu = $get(TELVOTRO.CellEngine.menuId);
		if (menu && !TELVOTRO.CellEngine.isInside(e.target, menu)) menu.style.display = "none";
		var cell = TELVOTRO.CellEngine.getCell(e.target);
		if (!cell) return;
		this.select(cell);
		if (cell.getAttribute("editable") == "true") this.edit(cell);
	},

	_onContextMenu: function(e) {
		var cell = TELVOTRO.CellEngine.getCell(e.target);
		var menu = $get(TELVOTRO.CellEngine.menuId);
		if (!cell || !menu) return;
		e.preventDefault();
		this.select(cell);
		this._menuCell = cell;
		var scroll = TELVOTRO.CellEngine.scroll();
		menu.style.position = "absolute";
		menu.style.left = (e.clientX + scroll.x) + "px";
		menu.style.top = (e.clientY + scroll.y) + "px";
		menu.style.display = "";
	},

	// Marks the cell and its row as the current ones.
	select: function(cell) {
		if (this._cell) Sys.UI.DomElement.removeCssClass(this._cell, TELVOTRO.CellEngine.currentCellCssClass);
		if (this._row) Sys.UI.DomElement.removeCssClass(this._row, TELVOTRO.CellEngine.currentRowCssClass);
		this._cell = cell;
		this._row = TELVOTRO.CellEngine.getRow(cell);
		Sys.UI.DomElement.addCssClass(cell, TELVOTRO.CellEngine.currentCellCssClass);
		if (this._row) Sys.UI.DomElement.addCssClass(this._row, TELVOTRO.CellEngine.currentRowCssClass);
	},

	edit: function(cell) {
		var kind = TELVOTRO.CellEngine.editorKind(cell);
		var editor = this._editors[kind];
		if (!editor) {
			var element = document.createElement(kind == "list" ? "select" : (kind == "memo" ? "textarea" : "input"));
			if (kind == "text") element.type = "text";
			element.className = TELVOTRO.CellEngine.editorCssClass;
			element.style.display = "none";
			document.body.appendChild(element);
			editor = this._editors[kind] = $create(TELVOTRO.CellEditor, { engine: this }, null, null, element);
		}
		if (editor.get_cell() == cell) return;
		this.hideMessage();
		editor.open(cell);
	},

	// The drop-down rows of a list cell (SelectService.getList), fetched once per list name.
	getList: function(dataName, callback) {
		var rows = this._lists[dataName];
		if (rows) { callback(rows); return; }
		var engine = this;
		SelectService.getList(dataName,
			function(result) { engine._lists[dataName] = result || []; callback(engine._lists[dataName]); },
			function(error) { engine.showMessage(null, error.get_message()); });
	},

	// Saves what the user typed (value) into the cell; text is what a list cell shows for the value.
	save: function(cell, value, text) {
		var engine = this;
		var type = parseInt(cell.getAttribute("fieldType"), 10) || 0;
		var formatExpression = cell.getAttribute("formatExpression") || "{0}";
		var isList = cell.getAttribute("dataName") != null;
		var oldValue = isList ? cell.getAttribute("value") : TELVOTRO.CellEngine.getText(cell);
		if (value == oldValue) return;
		var update = function(shown) {
			Update.UpdateValue(cell.getAttribute("tableId"), cell.getAttribute("columnId"),
				parseInt(cell.getAttribute("rowId"), 10), type, value, formatExpression, oldValue,
				TELVOTRO.CellEngine.docCode(), cell.getAttribute("writeNegative") || "false",
				function(result) {
					if (isList) {
						cell.setAttribute("value", value);
						TELVOTRO.CellEngine.setText(cell, text);
					}
					else TELVOTRO.CellEngine.setText(cell, result === "" || type != 3 ? result : shown);
					cell.title = "";
					engine.hideMessage();
					engine.refreshRelated(cell);
				},
				function(error) { engine.showMessage(cell, error.get_message()); });
		};
		if (isList || type == 0 || value.replace(/\s+/g, "") == "") { update(value); return; }
		Format.FormatValue(type, formatExpression, value,
			function(shown) {
				if (shown === "") engine.showMessage(cell, TELVOTRO.CellEngine.wrongValueMessage.replace("{0}", value));
				else update(shown);
			},
			function(error) { engine.showMessage(cell, error.get_message()); });
	},

	// Shows the values of the cells the page computes again after this one changed.
	refreshRelated: function(cell) {
		var index = cell.getAttribute("cellIndex");
		var key = $get(TELVOTRO.CellEngine.pageCellsKeyId);
		if (index == null || !key || typeof(Torbeto) == "undefined" || !Torbeto.Service || !Torbeto.Service.CellService) return;
		var engine = this;
		Torbeto.Service.CellService.getRelatedCellsValues(key.value, parseInt(index, 10),
			function(values) {
				var cells = TELVOTRO.CellEngine.indexedCells();
				for (var i = 0; i < values.length; i++) {
					var target = cells[values[i].Cell];
					if (target) TELVOTRO.CellEngine.setText(target, values[i].Value);
				}
			},
			function(error) { engine.showMessage(cell, error.get_message()); });
	},

	// The server's message under the cell (or at the top of the page when no cell), as Message.ascx shows errors.
	showMessage: function(cell, text) {
		if (!this._message) {
			this._message = document.createElement("p");
			this._message.id = TELVOTRO.CellEngine.messageId;
			this._message.className = "errorMessage";
			document.body.appendChild(this._message);
		}
		this._message.innerHTML = "";
		var header = document.createElement("span");
		header.appendChild(document.createTextNode(TELVOTRO.CellEngine.errorHeader + " "));
		this._message.appendChild(header);
		this._message.appendChild(document.createTextNode(text));
		var scroll = TELVOTRO.CellEngine.scroll(), at = { left: 0, bottom: 0 };
		if (cell) at = (cell.offsetWidth > 0 ? cell : cell.parentNode).getBoundingClientRect();
		var style = this._message.style;
		style.position = "absolute";
		style.zIndex = 10002;
		style.margin = "0px";
		style.padding = "2px 5px";
		style.border = "1px solid #B5C8D1";
		style.backgroundColor = "White";
		style.left = (at.left + scroll.x) + "px";
		style.top = (at.bottom + scroll.y + 2) + "px";
		style.display = "";
		if (cell) cell.title = text;
	},

	hideMessage: function() {
		if (this._message) this._message.style.display = "none";
	}
};

TELVOTRO.CellEngine.registerClass("TELVOTRO.CellEngine", Sys.Component);

// Names both halves agree on (TorbetoConfig, Themes.ChangeStyle).
TELVOTRO.CellEngine.menuId = "menu";
TELVOTRO.CellEngine.backgroundCssClass = "background";
TELVOTRO.CellEngine.editorCssClass = "globalEditor";
TELVOTRO.CellEngine.commentedCssClass = "commentedCss";
TELVOTRO.CellEngine.currentCellCssClass = "currentFieldControl";
TELVOTRO.CellEngine.currentRowCssClass = "currentEditableRow";
TELVOTRO.CellEngine.pageCellsKeyId = "pageCellsKey";
TELVOTRO.CellEngine.messageId = "cellMessage";
TELVOTRO.CellEngine.errorHeader = "Klaida:";
TELVOTRO.CellEngine.wrongValueMessage = "Neteisinga reik\u0161m\u0117: {0}";
TELVOTRO.CellEngine._current = null;

TELVOTRO.CellEngine.getCurrent = function() {
	return TELVOTRO.CellEngine._current;
};

// The Cell span the element is in, or the only Cell of the table cell clicked (an empty Cell has no area of
// its own), or null.
TELVOTRO.CellEngine.getCell = function(element) {
	var target = element;
	for (; element && element.getAttribute; element = element.parentNode) {
		if (element.getAttribute("tableId") != null && element.getAttribute("columnId") != null) return element;
	}
	if (target && target.tagName && target.tagName.toLowerCase() == "td") {
		var cells = [], spans = target.getElementsByTagName("span");
		for (var i = 0; i < spans.length; i++) if (spans[i].getAttribute("tableId") != null) cells.push(spans[i]);
		if (cells.length == 1) return cells[0];
	}
	return null;
};

TELVOTRO.CellEngine.getRow = function(element) {
	for (; element; element = element.parentNode) {
		if (element.tagName && element.tagName.toLowerCase() == "tr") return element;
	}
	return null;
};

TELVOTRO.CellEngine.isInside = function(element, container) {
	for (; element; element = element.parentNode) if (element == container) return true;
	return false;
};

TELVOTRO.CellEngine.editorKind = function(cell) {
	if (cell.getAttribute("dataName") != null) return "list";
	switch (cell.getAttribute("fieldControlType")) {
		case "TextBox": case "TextArea": case "Memo": case "FreeText": return "memo";
	}
	return "text";
};

TELVOTRO.CellEngine.getText = function(element) {
	var text = element.innerText;
	if (typeof(text) != "string") text = element.textContent;
	return text.replace(/^\s+|\s+$/g, "");
};

TELVOTRO.CellEngine.setText = function(element, text) {
	element.innerHTML = "";
	element.appendChild(document.createTextNode(text == null ? "" : text));
};

// The Cell spans of the page by their index in the page's CellsContext.
TELVOTRO.CellEngine.indexedCells = function() {
	var cells = {}, spans = document.getElementsByTagName("span");
	for (var i = 0; i < spans.length; i++) {
		var index = spans[i].getAttribute("cellIndex");
		if (index != null) cells[index] = spans[i];
	}
	return cells;
};

// The working paper's code, as the contents page links it (?docCode=...).
TELVOTRO.CellEngine.docCode = function() {
	var match = /[?&]docCode=([^&#]*)/i.exec(window.location.search);
	return match ? decodeURIComponent(match[1].replace(/\+/g, " ")) : "";
};

TELVOTRO.CellEngine.scroll = function() {
	return {
		x: document.documentElement.scrollLeft || document.body.scrollLeft || 0,
		y: document.documentElement.scrollTop || document.body.scrollTop || 0
	};
};

// A dialog (a hidden element of the page) shown in the middle of the window over a background of
// backgroundCssClass, or hidden again.
TELVOTRO.CellEngine.showDialog = function(id) {
	var dialog = $get(id);
	if (!dialog) return;
	var background = $get(id + "Background");
	if (!background) {
		background = document.createElement("div");
		background.id = id + "Background";
		background.className = TELVOTRO.CellEngine.backgroundCssClass;
		background.style.position = "absolute";
		background.style.left = background.style.top = "0px";
		background.style.zIndex = 10000;
		document.body.appendChild(background);
	}
	var d = document.documentElement, b = document.body, scroll = TELVOTRO.CellEngine.scroll();
	var width = Math.max(d.clientWidth || 0, b.scrollWidth || 0), height = Math.max(d.clientHeight || 0, b.scrollHeight || 0);
	background.style.width = width + "px";
	background.style.height = height + "px";
	background.style.display = "";
	if (dialog.parentNode != document.body) document.body.appendChild(dialog);
	dialog.style.position = "absolute";
	dialog.style.zIndex = 10001;
	dialog.style.display = "";
	dialog.style.left = Math.max(0, Math.floor(((d.clientWidth || width) - dialog.offsetWidth) / 2) + scroll.x) + "px";
	dialog.style.top = Math.max(0, Math.floor(((d.clientHeight || height) - dialog.offsetHeight) / 3) + scroll.y) + "px";
	var menu = $get(TELVOTRO.CellEngine.menuId);
	if (menu) menu.style.display = "none";
};

TELVOTRO.CellEngine.hideDialog = function(id) {
	var dialog = $get(id), background = $get(id + "Background");
	if (dialog) dialog.style.display = "none";
	if (background) background.style.display = "none";
};

// Marks a cell that has comments (or unmarks it).
TELVOTRO.CellEngine.markCommented = function(cell, commented) {
	if (commented) Sys.UI.DomElement.addCssClass(cell, TELVOTRO.CellEngine.commentedCssClass);
	else Sys.UI.DomElement.removeCssClass(cell, TELVOTRO.CellEngine.commentedCssClass);
};

if (typeof(Sys) !== "undefined") Sys.Application.notifyScriptLoaded();
