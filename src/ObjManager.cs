/// <summary>
/// The scene's objects; here the main player.
/// </summary>
public class ObjManager
{
    public class Obj_MainPlayer
    {
        public ulong GUID;
    }

    public Obj_MainPlayer MainPlayer = new Obj_MainPlayer();
}
