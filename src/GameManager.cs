using UnityEngine;

/// <summary>
/// The object the engine starts: holds the game's managers and the player's data, and drives the
/// load tasks, coroutines and interface pool each frame.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager gameManager;

    public static GameManager Instance
    {
        get { return gameManager; }
    }

    public ABManager ABManager;
    public PlayerData PlayerDataPool;
    public MissionManager MissionManager;
    public SoundManager SoundManager;
    public LoginData LoginInfo;
    public float RebateRate = 1f;
    public GameObjPool GameObjPool;

    void Awake()
    {
        gameManager = this;
        ABManager = new ABManager();
        PlayerDataPool = new PlayerData();
        MissionManager = new MissionManager();
        SoundManager = new SoundManager();
        LoginInfo = new LoginData();
        GameObjPool = new GameObjPool();
        StartCoroutineManager.inst = new StartCoroutineManager();

        PlayerPreferenceData.Init();
        Shark.DataProvider.Init();
        GameObjPool.Awake();
    }

    void Update()
    {
        ABManager.Update();
        StartCoroutineManager.inst.Update();
        GameObjPool.Update();
    }
}
