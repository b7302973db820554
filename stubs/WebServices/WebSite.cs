// Part of the web-service stand-in written for this program: the online store's REST API that
// the program's JalvatecApi posts to. POST /AccountingProduct/UpdateQty with JSON
// {ProductId, Token, Qty} keeps the quantity of that store product and answers 200; it answers
// 401 when the token is not the one given with --site-token, and 404 when the product is not one
// of --site-products. GET /AccountingProduct/Qty/<id> returns the quantity kept (404 if none).
using System.Text.Json;

namespace WebServices;

class WebSite(string token, IEnumerable<int> products)
{
    readonly HashSet<int> known = new(products);
    readonly Dictionary<int, int> quantities = new();

    record Update(int ProductId, string Token, int Qty);

    public async Task Handle(HttpContext ctx)
    {
        var path = ctx.Request.Path.Value ?? "";
        if (ctx.Request.Method == "POST" && path.Equals("/AccountingProduct/UpdateQty", StringComparison.OrdinalIgnoreCase))
        {
            var u = await JsonSerializer.DeserializeAsync<Update>(ctx.Request.Body, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            int status = 200; string message = "OK";
            if (u == null || string.IsNullOrEmpty(u.Token) || (token != null && u.Token != token)) { status = 401; message = "invalid token"; }
            else if (!known.Contains(u.ProductId)) { status = 404; message = "unknown product " + u.ProductId; }
            else lock (quantities) quantities[u.ProductId] = u.Qty;
            ctx.Response.StatusCode = status;
            await ctx.Response.WriteAsJsonAsync(new { Message = message });
        }
        else if (ctx.Request.Method == "GET" && path.StartsWith("/AccountingProduct/Qty/", StringComparison.OrdinalIgnoreCase)
                 && int.TryParse(path.Substring(path.LastIndexOf('/') + 1), out int id) && quantities.TryGetValue(id, out int qty))
            await ctx.Response.WriteAsJsonAsync(new { ProductId = id, Qty = qty });
        else
            ctx.Response.StatusCode = 404;
    }
}
