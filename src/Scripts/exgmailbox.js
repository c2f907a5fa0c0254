// The scripts that the bulk operations history dialog calls.
function postForm(url, data, complete) {
    var request = new XMLHttpRequest();
    request.open("POST", url);
    request.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
    request.onloadend = function () { complete(request); };
    request.send(data);
}

var Layout = {
    Loading: function (show) {
        document.getElementById("loading").hidden = !show;
    },
    CloseModelDialog: function () {
        document.getElementById("modeldialog").hidden = true;
    }
};

var ExgMailbox = {
    GetBulkUpdatedUsers: function (organizationId, bulkOperationId) {
        postForm("ExgMailbox/GetBulkUpdatedUsers", "organizationId=" + organizationId + "&bulkOperationId=" + bulkOperationId, function (request) {
            document.getElementById("bulkupdatedusers").textContent = request.status === 200 ? request.responseText : "";
        });
    }
};

function LoadPage(page) {
    Layout.Loading(true);
    postForm("ExgMailbox/GetBulkOperationsHistory", "page=" + page, function (request) {
        if (request.status === 200) {
            document.getElementById("bulkoperationcontainer").innerHTML = request.responseText;
        }
        Layout.Loading(false);
    });
}
