// Stand-in for the company's back-end (HTTP service and TLS sync socket); see README.md.
namespace ServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            return 0;
        }
    }
}
