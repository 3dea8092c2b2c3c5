// Stands in for the operator's document service: the customer's contract documents (by customer,
// and by a product's contract or service instance), its customer-care documents, and a document's
// PDF, prepared by its barcode. The documents are Data/Documents.json.
using System.Text.Json.Nodes;
using static ApiServer.StandInApi;

namespace ApiServer;

public static class DocumentRoutes
{
    public static void Map(RouteGroupBuilder secured, Backend backend)
    {
        // Contract documents related to all the given objects (relatedObject.objectId/objectType pairs).
        secured.MapGet("documentManagement/v2/selected", (HttpContext http) =>
        {
            var related = Related(http);
            if (!related.Any(r => r.Type == "customerId" && backend.IsCustomer(r.Id)))
                return NotFound(http, "Customer");
            return Json(Select(d => d.Text("businessCategory") == "CONTRACT" && related.All(r => Relates(d, r))));
        });

        secured.MapGet("documentManagement/v2/documents", (HttpContext http) =>
        {
            var query = http.Request.Query;
            var related = Related(http);
            if (!related.Any(r => r.Type == "customerId" && backend.IsCustomer(r.Id)))
                return NotFound(http, "Customer");
            if (query["objectType"] != "businessCategory" || string.IsNullOrEmpty(query["objectId"]))
                return BadRequest(http, "objectId and objectType=businessCategory expected");
            string category = query["objectId"], visibleFor = query["visibleFor"];
            return Json(Select(d => d.Text("businessCategory") == category && related.All(r => Relates(d, r)) &&
                                    (visibleFor == null || d["visibleFor"].AsArray().Any(v => v.GetValue<string>() == visibleFor))));
        });

        // Preparation finishes at once: any known barcode is reported as PREPARATION_COMPLETED,
        // with a fresh request id and no wait.
        secured.MapPost("documentManagement/v2/prepareDocument", async (HttpContext http) =>
        {
            var barcode = (await Body(http)).Text("barcode");
            return Document(backend, barcode) == null
                ? NotFound(http, "Document")
                : Results.Json(new JsonObject { ["barcode"] = barcode, ["requestId"] = $"RQ-{backend.NextId()}", ["taskStatus"] = "PREPARATION_COMPLETED" });
        });

        secured.MapGet("documentManagement/v2/byBarcode/{barcode}/image", (HttpContext http, string barcode) =>
            Document(backend, barcode) is { } document
                ? BillingRoutes.Pdf($"{barcode}.pdf", document.Text("name"), $"Kod {barcode}",
                    document.Text("signatureDate") is { } signed ? $"Podpisano {signed[..10]}" : document.Text("status"))
                : NotFound(http, "Document"));
    }

    private static JsonArray Documents() => (JsonArray)ReadNode("Documents.json");

    private static JsonNode Document(Backend backend, string barcode) =>
        Documents().FirstOrDefault(d => d.Text("barcode") == barcode && d["relatedObject"].AsArray().Any(r => backend.IsCustomer(r.Text("objectId"))));

    private static JsonArray Select(Func<JsonNode, bool> where) => new(Documents().Where(where).Select(d => d.DeepClone()).ToArray());

    private static bool Relates(JsonNode document, (string Id, string Type) related) =>
        document["relatedObject"].AsArray().Any(r => r.Text("objectId") == related.Id && r.Text("objectType") == related.Type);

    // The relatedObject.objectId / relatedObject.objectType pairs of the query, in order.
    private static List<(string Id, string Type)> Related(HttpContext http)
    {
        var ids = http.Request.Query["relatedObject.objectId"];
        var types = http.Request.Query["relatedObject.objectType"];
        return ids.Zip(types, (id, type) => (id, type)).ToList();
    }
}
