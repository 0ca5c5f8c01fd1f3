namespace Games.Item
{
    /// <summary>
    /// An item and how many of it.
    /// </summary>
    public class CItem
    {
        public int ItemId;
        public int ItemCount;
    }
}
