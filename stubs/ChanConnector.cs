// Stand-in for the channel SDK's connector: the channel id comes from the GAMES_CHANNEL_ID
// setting, and a payment is never made: every order is answered unpaid.
using System;

namespace GM.ZhieLink
{
    public static class ChanConnector
    {
        public static int GetChannelId()
        {
            int id;
            return int.TryParse(Environment.GetEnvironmentVariable("GAMES_CHANNEL_ID"), out id) ? id : 0;
        }

        /// <summary>Takes an order and answers that it was not paid.</summary>
        public static bool Pay(string productName, int productId, int count, int price, string productDesc, string productExtra)
        {
            Console.WriteLine("[channel SDK] order {0} '{1}' x{2} {3} cents: not paid (no payment service here)", productId, productName, count, price);
            return false;
        }
    }
}
