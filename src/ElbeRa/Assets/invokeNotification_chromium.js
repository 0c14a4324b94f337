// Run in a unit's page after each load (CourseDetailPage2.CourseWebview2_NavigationCompleted).
// A click on a link to a document (the extensions IsValidFile accepts) posts "href:" + its href,
// one on an http(s) link posts "link:" + its href, to CourseWebview2_WebMessageReceived; the
// unit's page stays where it is.
document.addEventListener("click", function (e) {
    var a = e.target.closest && e.target.closest("a[href]");
    if (!a) {
        return;
    }
    if (/\.(pdf|docx?|xlsx?)$/.test(a.pathname)) {
        e.preventDefault();
        window.chrome.webview.postMessage("href:" + a.href);
    } else if (a.protocol === "http:" || a.protocol === "https:") {
        e.preventDefault();
        window.chrome.webview.postMessage("link:" + a.href);
    }
}, true);
