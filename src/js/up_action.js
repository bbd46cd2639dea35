// the masters' sign-in popup: popup(event, 3) opens the window #signwin, hideinfo(3) closes it
var popupWindows = { 3: "signwin" };

function popup(e, n) {
	document.getElementById(popupWindows[n]).style.display = "block";
}

function hideinfo(n) {
	document.getElementById(popupWindows[n]).style.display = "none";
}
