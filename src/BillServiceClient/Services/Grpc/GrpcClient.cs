/*
 * Fetches bills over gRPC from the service at the configured address, either by bill code or by
 * numeric id. Each call opens its own channel, sends one request and returns the raw gRPC
 * response.
 */
using Grpc.Net.Client;
using System.Threading;
using System.Threading.Tasks;

namespace BillServiceClient.Services.Grpc
{
    public class GrpcClient
    {
        /// <summary>
        /// Address passed to GrpcChannel.ForAddress on each call; the instance keeps no channel
        /// between calls.
        /// </summary>
        private readonly string _url;

        public GrpcClient(string url)
        {
            _url = url;
        }

        public async Task<BillGrpcResponse> GetBillByBillCodeGrpcRequestAsync(string billCode, CancellationToken cancellationToken = default)
        {
            // The using declaration disposes the channel only after the awaited call below
            // completes, so the response is fully received first.
            using var channel = GrpcChannel.ForAddress(_url);
            var client = new BillResponseGrpcService.BillResponseGrpcServiceClient(channel);
            var request = new GetBillByBillCodeGrpcRequest() { BillCode = billCode };
            // Cancelling the token aborts the call and surfaces as an exception from the awaited
            // task.
            return await client.GetBillByBillCodeAsync(request, cancellationToken: cancellationToken);
        }

        public async Task<BillGrpcResponse> GetBillByIdGrpcRequestAsync(int id, CancellationToken cancellationToken = default)
        {
            using var channel = GrpcChannel.ForAddress(_url);
            var client = new BillResponseGrpcService.BillResponseGrpcServiceClient(channel);
            var request = new GetBillGrpcRequest() { Id = id };
            return await client.GetBillByIdAsync(request, cancellationToken: cancellationToken);
        }
    }
}
