// A stand-in for the bill service, which can't be had here. It keeps bills, and what the calls add
// to them, in memory, and answers every HTTP path that BillServiceClient calls and the two gRPC
// methods that GrpcClient calls. Its addresses are the Kestrel endpoints in appsettings.json.
using BillServiceClient.Enums;
using BillServiceClient.Requests;
using BillServiceClient.Responses;
using Microsoft.AspNetCore.Mvc;

StandIn.Create(args).Run();

public static class StandIn
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Services.AddGrpc();
        builder.Services.AddSingleton<BillStore>();
        // Property names as the library's classes spell them: the client matches them
        // case-sensitively. Enums stay numbers.
        builder.Services.ConfigureHttpJsonOptions(options => options.SerializerOptions.PropertyNamingPolicy = null);

        var app = builder.Build();
        app.MapGrpcService<BillGrpcService>();

        app.MapPost("/api/Bills", (AddBillRequest request, HttpRequest http, BillStore store) =>
            store.Save(request.Bill, null, http.Headers.UserAgent));
        app.MapPut("/api/Bills/{code}", (string code, AddBillRequest request, HttpRequest http, BillStore store) =>
            store.Save(request.Bill, code, http.Headers.UserAgent));
        app.MapGet("/api/Bills/{code}", (string code, BillStore store) =>
            store.ByCode(code, entry => Results.Ok(entry.Bill)));
        app.MapGet("/api/Bills/ById/{id:int}", (int id, BillStore store) =>
            store.ById(id, entry => Results.Ok(entry.Bill)));
        app.MapGet("/api/Bills/user-bills", (int userId, BillStore store) => store.OfUser(userId));
        app.MapGet("/api/Admin/Bills/BillIdOfBillCode/{code}", (string code, BillStore store) =>
            store.ByCode(code, entry => Results.Text(entry.Bill.Id.ToString())));
        app.MapGet("/api/Admin/Bills/BillCodeOfBillId/{id:int}", (int id, BillStore store) =>
            store.ById(id, entry => Results.Text(entry.Bill.BillCode)));
        app.MapGet("/api/Bills/{code}/RecentSimilarBills", (string code, BillStore store) =>
            store.ByCode(code, entry => Results.Ok(store.RecentSimilar(entry))));

        app.MapPost("/api/bills/{code}/status/{newStatus}", (string code, BillStatus newStatus, BillStore store) =>
            store.ByCode(code, entry => Done(() => entry.Bill.Status = (int)newStatus)));
        app.MapPut("/api/admin/bills/{code}/set-isoperator-flag", (string code, string? operatorId, BillStore store) =>
            store.ByCode(code, entry => Done(() => entry.SetOperator(OptionalId(operatorId)))));
        app.MapPut("/api/admin/bills/byId/{id:int}/set-isoperator-flag", (int id, string? operatorId, BillStore store) =>
            store.ById(id, entry => Done(() => entry.SetOperator(OptionalId(operatorId)))));
        app.MapPost("/api/admin/Bills/{id:int}/Comment", (int id, [FromBody] string comment, BillStore store) =>
            store.ById(id, entry => Done(() => entry.Comments.Add(comment))));
        app.MapPost("/api/Admin/TrackedBills", (TrackedBillRequest request, BillStore store) =>
            store.ById(request.BillId, entry => Done(() => entry.TrackedBy.Add(request.UserId))));

        app.MapPost("/api/SuperPNRs", (AddSuperPnrRequest request, BillStore store) => store.AddSuperPnr(request));
        app.MapPost("/api/Admin/SuperPNRs/{superPnrId:int}/Comments", (int superPnrId, ReserveComment comment, BillStore store) =>
            store.AddComment(superPnrId, comment));
        app.MapPost("/Comment", (LegacyComment comment, BillStore store) => store.AddComment(comment.TargetId,
            new ReserveComment { Text = comment.Text, UserId = comment.UserId, PerformerUserId = comment.PerformerUserId }));
        app.MapGet("/api/Admin/SuperPNRs/{superPnrId:int}/Comments", (int superPnrId, BillStore store) =>
            store.CommentsOf(superPnrId));
        app.MapPut("/api/Admin/SuperPNRs/Comments", (List<ReserveComment> comments, BillStore store) =>
            store.UpdateComments(comments));

        app.MapPost("/api/admin/SuggestedServices/Service", (bool isInternational, List<Services> services) =>
            services.Select(service => Suggestions.For(service, isInternational)));
        app.MapPost("/api/Bills/SuggestedService/{code}", (string code, List<AddBillSuggestedServiceRequest> services, BillStore store) =>
            store.ByCode(code, entry => store.AddSuggestedServices(entry, services)));

        return app;
    }

    /// <summary>
    /// The client sends a null operator id as "operatorId=" with no value.
    /// </summary>
    private static int? OptionalId(string? value) => string.IsNullOrEmpty(value) ? null : int.Parse(value);

    private static IResult Done(Action change)
    {
        change();
        return Results.Ok();
    }
}

/// <summary>
/// The body of the legacy /Comment call; its target is a super PNR.
/// </summary>
public record LegacyComment(string Text, int TargetId, int UserId, int PerformerUserId);

/// <summary>
/// Suggested services, worked out from the service asked for and the international flag; the id
/// holds both, so that a suggestion added to a bill is found again from its id alone.
/// </summary>
public static class Suggestions
{
    public static SuggestedServiceResponse For(Services service, bool isInternational) => new()
    {
        Id = (int)service * 2 + (isInternational ? 2 : 1),
        Service = service,
        Title = $"{(isInternational ? "International" : "Domestic")} travel insurance for {service}",
        Price = (isInternational ? 4 : 1) * 250_000L,
    };

    public static SuggestedServiceResponse? FromId(int id) =>
        id > 0 && Enum.IsDefined((Services)((id - 1) / 2)) ? For((Services)((id - 1) / 2), (id - 1) % 2 == 1) : null;
}
