using Grpc.Net.Client;

namespace MelneMex.Services
{
    public static class GrpcService
    {
        // The start (MainActivity on Android, the host elsewhere) hands in the server's address.
        public static GrpcChannel channel;

        public static void Init(string address)
        {
            channel = GrpcChannel.ForAddress(address);
        }
    }
}
