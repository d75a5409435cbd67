// Client functions that the code-behind files attach to their controls.
function CheckNumeric(e) {
    var k = e.which || e.keyCode;
    if (k >= 32 && (k < 48 || k > 57)) {
        if (e.preventDefault) e.preventDefault();
        return false;
    }
    return true;
}
// The "finished" checkboxes of the studies and previous jobs popups.
function checkTxt1(chk) { return true; }
function checkTxt2(chk) { return true; }
function openWindow(url) {
    window.open(url);
}
