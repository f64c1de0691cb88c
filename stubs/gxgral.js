// Stand-in for the GeneXus client runtime (gxgral.js): shows the page, which opens at opacity 0,
// and posts the form with the event the user chose ("E" + name + "."), as multipart when it
// holds a file. Cancel only resets the form in the browser.
var gx = {
	evt: {
		onkeyup: function (e) { },
		onkeypress: function (e, a, b) { return true; },
		setEvt: function (name) {
			var form = document.getElementById("MAINFORM");
			if (name == "ECANCEL.") {
				form.reset();
				return;
			}
			var files = form.querySelectorAll("input[type=file]");
			for (var i = 0; i < files.length; i++) {
				if (files[i].value != "") {
					form.enctype = "multipart/form-data";
				}
			}
			form.elements["_EventName"].value = name;
			form.submit();
		}
	},
	csv: {
		validForm: function () { return true; }
	}
};
window.addEventListener("load", function () {
	document.body.style.opacity = 1;
});
