// ixnoza's own client script: when the user leaves LINEA with a changed value, the server call
// Valid_Linea gets the key and the form's values, and its answer fills the form by position.
(function () {
	var sent = ["NRO_TRANS", "SECCION", "BLOQUE", "LINEA", "NRO_DOCUM", "SERIE_DOCUM", "XML", "ESTADO_RESG", "gxBlobPDF", "OBSERVACIONES", "ADENDA", "NRO_DGI", "FORMULARIO", "USUARIO_MOD", "FECHA_MOD", "TERMINAL_MOD", "OPERACION_MOD", "ESTADO_REGISTRO", "ID_MODELO", "gxBlobPDF_RESG"];
	var answer = ["NRO_DOCUM", "SERIE_DOCUM", "XML", "ESTADO_RESG", "PDF_lnk", "gxBlobPDF", "OBSERVACIONES", "ADENDA", "NRO_DGI", "FORMULARIO", "USUARIO_MOD", "FECHA_MOD", "TERMINAL_MOD", "OPERACION_MOD", "ESTADO_REGISTRO", "ID_MODELO", "PDF_RESG_lnk", "gxBlobPDF_RESG", "PDF_Filetype", "PDF_Filename", "PDF_RESG_Filetype", "PDF_RESG_Filename", "Mode",
		"Z588nro_trans", "Z589seccion", "Z590bloque", "Z591linea", "Z592nro_docum", "Z593serie_docum", "Z594xml", "Z595estado_resg", "", "Z597observaciones", "Z598adenda", "Z599nro_dgi", "Z600formulario", "Z601usuario_mod", "Z602fecha_mod", "Z603terminal_mod", "Z604operacion_mod", "Z605estado_registro", "Z606id_modelo", "", "BTN_DELETE2", "BTN_ENTER2", "gxErrorViewer"];
	function el(id) { return document.getElementById(id); }
	function fill(a) {
		for (var i = 0; i < answer.length; i++) {
			var e = el(answer[i]);
			if (!e) continue;
			if (e.tagName == "A") {
				e.href = a[i];
				e.textContent = a[i].substring(a[i].lastIndexOf("/") + 1);
			} else if (e.tagName == "IMG") {
				e.className = a[i] ? "ImageHandCenter" : "ImageDisabled";
				e.onclick = a[i] ? new Function("gx.evt.setEvt('E" + e.id.substring(4, e.id.length - 1) + ".')") : null;
			} else if (e.tagName == "DIV") {
				e.textContent = a[i].join(" ");
			} else {
				e.value = a[i];
			}
		}
		el("vMODE").value = el("Mode").value;
	}
	window.addEventListener("load", function () {
		el("LINEA").addEventListener("change", function () {
			var url = "ixnoza.aspx?dyncall,Valid_Linea";
			for (var i = 0; i < sent.length; i++) {
				url += "," + encodeURIComponent(el(sent[i]).value);
			}
			fetch(url).then(function (r) { return r.json(); }).then(fill);
		});
	});
})();
