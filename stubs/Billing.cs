// Stand-in for the platform store's licence and billing service (not rebuilt): it answers unpaid, always.
// Only a test's own call can make it answer paid (answersPaidForTests is seen by the tests alone); no start,
// setting, file or environment variable does.
namespace Billing
{
    public static class Store
    {
        internal static bool answersPaidForTests;

        public static bool IsTrial()
        {
            return !answersPaidForTests;
        }

        public static bool RequestPurchase()
        {
            return answersPaidForTests;
        }
    }
}
