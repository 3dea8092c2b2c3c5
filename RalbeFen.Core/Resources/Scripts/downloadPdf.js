// Injected by WebViewClientWithPdfDownload, which puts the document URL and the request headers
// into the two quoted placeholders below. Fetches the document and posts it as a base64 data URL
// to openDocument (the TelvoNexBridge.OpenDocument bridge); failures go to jsError.
(function () {
    fetch('{0}', { headers: { '{1}' }, credentials: 'include' })
        .then(function (response) { return response.blob(); })
        .then(function (blob) {
            var reader = new FileReader();
            reader.onloadend = function () { openDocument(reader.result); };
            reader.readAsDataURL(blob);
        })
        .catch(function (error) { jsError(String(error)); });
})();
