/*
 * Keeps bills in memory and answers the service's calls from them. StoredBill wraps each Bill with
 * the comments, trackers and operator flag that later calls set, and BillStore keeps those entries
 * and the super PNR comments in lists, locking on _bills. ByCode and ById find an entry and run
 * the caller's answer under that lock, or give NotFound. Bill, reserve, super PNR and comment ids
 * all come from the counter _lastId. For example, a new bill with two reserves gets Id 1 and code
 * BL1, reserve ids 2 and 4, and super PNRs 3 and 5.
 */
using BillServiceClient.Requests;
using BillServiceClient.Responses;

/// <summary>
/// A stored bill and what the calls added to it that the Bill class doesn't hold.
/// </summary>
public class StoredBill(Bill bill)
{
    public Bill Bill { get; set; } = bill;
    public List<string> Comments { get; } = new();
    public List<int> TrackedBy { get; } = new();
    public bool IsOperator { get; private set; }
    public int? OperatorId { get; private set; }

    public void SetOperator(int? operatorId)
    {
        IsOperator = true;
        OperatorId = operatorId;
    }
}

/// <summary>
/// The stand-in's memory. Every id, of bills, reserves, super PNRs and comments, comes from one
/// counter. Each answer is made under one lock.
/// </summary>
public class BillStore
{
    private readonly List<StoredBill> _bills = new();
    private readonly List<ReserveComment> _comments = new();
    private int _lastId;

    public StoredBill? Find(string code)
    {
        lock (_bills) return _bills.Find(entry => entry.Bill.BillCode == code);
    }

    public StoredBill? Find(int id)
    {
        lock (_bills) return _bills.Find(entry => entry.Bill.Id == id);
    }

    public IResult ByCode(string code, Func<StoredBill, IResult> answer) => Answer(Find(code), answer);

    public IResult ById(int id, Func<StoredBill, IResult> answer) => Answer(Find(id), answer);

    private IResult Answer(StoredBill? entry, Func<StoredBill, IResult> answer)
    {
        if (entry is null) return Results.NotFound();
        lock (_bills) return answer(entry);
    }

    /// <summary>
    /// Creates the bill when code is null, else replaces the bill that has that code. Each reserve
    /// without an id or a super PNR gets one.
    /// </summary>
    public IResult Save(Bill? bill, string? code, string? userAgent)
    {
        if (bill is null || bill.AdultCount < 1)
            return Results.BadRequest(new BillServiceErrorResponse { Message = "A bill needs at least one adult." });

        lock (_bills)
        {
            var entry = code is null ? null : Find(code);
            if (code is not null && entry is null) return Results.NotFound();

            bill.Id = entry?.Bill.Id ?? ++_lastId;
            bill.BillCode = entry?.Bill.BillCode ?? $"BL{bill.Id}";
            bill.Created = entry?.Bill.Created ?? DateTime.UtcNow;
            bill.UserAgent = userAgent;
            bill.Reserves ??= new();
            foreach (var reserve in bill.Reserves)
            {
                if (reserve.Id == 0) reserve.Id = ++_lastId;
                if (reserve.SuperPnrId == 0) reserve.SuperPnrId = ++_lastId;
            }

            if (entry is null) _bills.Add(new StoredBill(bill));
            else entry.Bill = bill;

            return Results.Ok(new AddBillResponse
            {
                BillCode = bill.BillCode,
                BillID = bill.Id,
                SuperPnrs = bill.Reserves
                    .Select(reserve => new AddBillSuperPnrResponse { ReserveId = reserve.Id, SuperPnrId = reserve.SuperPnrId })
                    .ToList()
            });
        }
    }

    public List<Bill> OfUser(int userId)
    {
        lock (_bills) return _bills.Where(entry => entry.Bill.UserId == userId).Select(entry => entry.Bill).ToList();
    }

    /// <summary>
    /// The other bills of the same mobile number made within a day of this one.
    /// </summary>
    public RecentSimilarBillsResponse RecentSimilar(StoredBill entry) => new()
    {
        BillCodes = _bills
            .Where(other => other != entry && entry.Bill.Mobile is not null && other.Bill.Mobile == entry.Bill.Mobile
                            && Math.Abs((other.Bill.Created - entry.Bill.Created).TotalDays) < 1)
            .Select(other => other.Bill.BillCode!)
            .ToList()
    };

    /// <summary>
    /// Gives the reserve a new super PNR and answers its id.
    /// </summary>
    public IResult AddSuperPnr(AddSuperPnrRequest request) => ById(request.BillId, entry =>
    {
        var reserve = entry.Bill.Reserves?.Find(reserve => reserve.Id == request.ReserveId);
        if (reserve is null) return Results.NotFound();
        reserve.SuperPnrId = ++_lastId;
        return Results.Ok(reserve.SuperPnrId);
    });

    public IResult AddSuggestedServices(StoredBill entry, List<AddBillSuggestedServiceRequest> services)
    {
        var suggestions = services.Select(service => Suggestions.FromId(service.SuggestedServiceId)).ToList();
        if (suggestions.Contains(null)) return Results.NotFound();

        entry.Bill.Reserves ??= new();
        entry.Bill.Reserves.AddRange(suggestions.Select(suggestion => new Reserve
        {
            Id = ++_lastId,
            SuperPnrId = ++_lastId,
            ReserveType = ReserveTypeGrpc.SuggestedService,
            ReserveTitle = suggestion!.Title,
            TotalPrice = suggestion.Price,
            // Even ids are the international suggestions.
            International = suggestion.Id % 2 == 0
        }));
        return Results.Ok();
    }

    public IResult AddComment(int superPnrId, ReserveComment comment)
    {
        lock (_bills)
        {
            if (!_bills.Any(entry => entry.Bill.Reserves!.Any(reserve => reserve.SuperPnrId == superPnrId)))
                return Results.NotFound();

            comment.Id = ++_lastId;
            comment.SuperPnrId = superPnrId;
            _comments.Add(comment);
            return Results.Ok();
        }
    }

    public List<ReserveComment> CommentsOf(int superPnrId)
    {
        lock (_bills) return _comments.Where(comment => comment.SuperPnrId == superPnrId).ToList();
    }

    public IResult UpdateComments(List<ReserveComment> comments)
    {
        lock (_bills)
        {
            var indexes = comments.Select(comment => _comments.FindIndex(stored => stored.Id == comment.Id)).ToList();
            if (indexes.Contains(-1)) return Results.NotFound();

            for (var i = 0; i < comments.Count; i++) _comments[indexes[i]] = comments[i];
            return Results.Ok();
        }
    }
}
