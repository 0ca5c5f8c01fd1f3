/*
 * Keeps a pool of pre-built, inactive UI objects under one persistent root. Awake queues a bundle
 * load, and its callback builds a name-to-prefab table and starts a coroutine that instantiates
 * nCount copies of each prefab into per-name queues. Get and Put take objects from and return
 * objects to those queues. The generic overloads also attach a ComponentBase through
 * ComponentFactory, calling OnReUse on the way out and OnRecle on the way back. Update, called
 * each frame, drops cached components whose GameObject has been destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class GameObjPool
{
    /// <summary>
    /// Root of every pooled object; the load callback and each prefab's holder node sit beneath it,
    /// and it survives scene loads.
    /// </summary>
    private Transform mGameObjectPoolTr; 
    /// <summary>
    /// Prefab name to PrefabItem; stays null until the load callback runs, so Get falls back to
    /// null before then.
    /// </summary>
    private Dictionary<string, PrefabItem> mPrefabDict;
    /// <summary>
    /// One queue of idle instances per prefab name; Put accepts only names that already have a
    /// queue here.
    /// </summary>
    private Dictionary<string, Queue<GameObject>> mGoDict;
    /// <summary>
    /// Cached components keyed by their int CompName; a second component with the same CompName is
    /// not added.
    /// </summary>
    private Dictionary<int, ComponentBase> mCacheComList;
    private bool m_IsInit = false;
    /// <summary>
    /// Set at the start of the load callback, when the prefab table is built but the prewarm
    /// coroutine has not yet run.
    /// </summary>
    public bool IsLoadFinish = false;


    public bool UseGboPool
    {
        get;private set;
    }

    public void Awake()
    {
        // Either guard stops a second call from creating another root and queuing another load.
        if (m_IsInit) return;
        if (null != mPrefabDict) return; // 已经初始化就别了, 万一有意外进入
        m_IsInit = true;
        GameObject temp = new GameObject(string.Format("[GameObjPool] {0}", System.DateTime.Now));
        this.mGameObjectPoolTr = temp.transform;
        UnityEngine.Object.DontDestroyOnLoad(temp);
        this.mGoDict = new Dictionary<string, Queue<GameObject>>();
        this.mCacheComList = new Dictionary<int, ComponentBase>();
        temp.transform.position = new Vector3(0f,100000f,1);
        // The callback receives the loaded collection object and reparents it under the pool root.
        var tk = new PrefabLoadTask("Prefab/UIPrefabCollction", (parent, p1, p2, p3) =>{
            IsLoadFinish = true;
            parent.transform.parent = mGameObjectPoolTr;
            //补充预设
            mPrefabDict = new Dictionary<string, PrefabItem>();
            var cc = parent.GetComponentsInChildren<PrefabCollections>();

            foreach (var tc in cc)
            {
                if (null != tc && tc.gameObject.activeSelf)
                {
                    //初始化预设表
                    if (null != tc.mItems)
                    {
                        //将这些GameObject创建出来
                        foreach (var itemPrefab in tc.mItems)
                        {
                            if (null != itemPrefab)
                            {
                                var preNode = new GameObject();
                                preNode.name = itemPrefab.mPrefab.name;
                                preNode.transform.parent = tc.transform;
                                itemPrefab.mRootTr = preNode.transform;
                                // Dictionary.Add throws on a repeated prefab name across active
                                // collections, which would end the callback before the coroutine
                                // starts.
                                mPrefabDict.Add(itemPrefab.mPrefab.name, itemPrefab);
                            }
                        }
                    }
                }
            }
            // Instances are built over several frames in the coroutine, not inside the callback.
            StartCoroutineManager.inst.ProcessFun(CreateGameObjs());
        }, temp);
        GameManager.gameManager.ABManager.AddLoadTask(tk);
    }

    IEnumerator CreateGameObjs()
    {
        var it = mPrefabDict.GetEnumerator();
        // Counts instances across all prefabs, not per prefab.
        int tp = 0;
        var assName = this.GetType().Assembly.FullName;
        while (it.MoveNext())
        {
            var itemPrefabInit = it.Current.Value;
            string pname = itemPrefabInit.mPrefab.name;
            Queue<GameObject> que = null;

            if (!mGoDict.TryGetValue(pname, out que))
            {
                que = new Queue<GameObject>();
                mGoDict[pname] = que;
            }

            for (int i = 0; i < itemPrefabInit.nCount; i++)
            {
                GameObject go = UnityEngine.Object.Instantiate(itemPrefabInit.mPrefab);

                // 加载脚本挂载上去
                if (!string.IsNullOrEmpty(itemPrefabInit.compName))
                {
                    try
                    {
                        // The type is looked up in this class's assembly first, so a name that
                        // does not resolve skips component creation rather than throwing.
                        var t = GetType().Assembly.GetType(itemPrefabInit.compName);
                        if (null != t)
                        {
                            // CreateInstance with an assembly and type name returns an
                            // ObjectHandle, which Unwrap turns into the object.
                            var ctorCom = System.Activator.CreateInstance(assName, itemPrefabInit.compName);
                            if (null != ctorCom)
                            {
                                var _initCpn = ctorCom.Unwrap() as ComponentBase;
                                if (null != _initCpn)
                                {
                                    _initCpn.ProcessInit(go);
                                    ComponentFactory.Inst.AddComponent(go, _initCpn);
                                    // Caching is keyed by CompName, which is unique to each
                                    // component, so every component built here is tracked.
                                    CacheComponent(_initCpn);     // 加入组件池
                                    _initCpn.OnRecle();               // 第一次

                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is only logged; the instance is still named, parented and
                        // queued below.
                        LogModule.ErrorLog("緩存對象構建異常 " + go.name + " " + itemPrefabInit.compName + " " + ex.ToString());
                    }
                }
     
                // Instantiate appends "(Clone)"; restoring the prefab name lets Put's name check
                // match later.
                go.name = itemPrefabInit.mPrefab.name;
                go.transform.parent = itemPrefabInit.mRootTr;
                que.Enqueue(go);
                UIChecker.SetActive(go, false);
                // 超过5个对象后每个对象等1帧
                if (++tp > 5)
                {
                    // The first five instances share one frame; from the sixth on, each waits a
                    // frame, so 3 prefabs with 4 copies each give 5 then 7 single-frame steps.
                    yield return new WaitForEndOfFrame();
                }
            }
        }
    }



    List<int> mRemoveList = new List<int>();

    /// <summary>
    /// 组件刷新
    /// </summary>
    public void Update()
    {
        if (!m_IsInit || null == mCacheComList)
        {
            return;
        }

        // Entries can't be removed while the key collection is enumerated, so dead keys go to
        // mRemoveList and are removed after the loop.
        foreach (var item in mCacheComList.Keys)
        {
              ComponentBase  com = mCacheComList[item];
              if (null != com && null == com.gameObject)
              {
                  RemoveCmp(com);
                  mRemoveList.Add(item);
              }
         }

         if (mRemoveList.Count > 0)
         {
              for (int i = 0; i < mRemoveList.Count; i++)
              {
                  mCacheComList.Remove(mRemoveList[i]);
              }
              mRemoveList.Clear();
         }
    }




    private void CacheComponent(ComponentBase inst)
    {
        // A component already cached is passed over, so ContainsKey guards Add from throwing.
        if (null != mCacheComList && !mCacheComList.ContainsKey(inst.CompName))
        {
            mCacheComList.Add(inst.CompName, inst);
        }
    }

    // 组件管理
    private T CheckAndCreateComponent<T>(GameObject go) where T : ComponentBase
    {
        // 复用对象池不删除， 只清空
        var inst = (T)ComponentFactory.Inst.CheckAndCreateComponent(go, typeof(T), true, null);
        CacheComponent(inst);
        return inst;
    }

    private void RemoveCmp(ComponentBase cmp)
    {
        ComponentFactory.Inst.RemoveComponent(cmp);
    }



    /// <summary>
    /// 从缓冲池中获取Prefab
    /// </summary>
    /// <param name="name">Name.</param>
    public GameObject Get(string name)
	{
        Queue<GameObject> que = null;
        if (null != mGoDict && mGoDict.TryGetValue(name, out que) && que.Count > 0)
        {
            // A pooled object comes back as Put left it: inactive and under its prefab's holder
            // node.
            return que.Dequeue();
        }
        else 
        {
            // With the queue empty or missing but the prefab known, a fresh active copy is made;
            // it is not counted into the pool until Put.
            if (null != mPrefabDict && mPrefabDict.ContainsKey(name))
            {
                var item = mPrefabDict[name];
                var ret = UnityEngine.Object.Instantiate(item.mPrefab);
                UIChecker.SetActive(ret, true);
                ret.name = item.mPrefab.name;
                return ret;
            }
        }
        // Null when the name is unknown or the load has not finished.
        return null;
	}

    /// <summary>
    /// 回收孩子节点
    /// </summary>
    public void PutAllChild(string name, Transform parent)
    {
        // Each successful Put reparents child 0 away, so the next child becomes index 0; a failed
        // Put leaves it there, so the loop breaks.
        while (parent?.childCount > 0)
        {
            if (!Put(name, parent?.GetChild(0)))
            {
                break;
            }
        }
    }


	/// <summary>
	/// 回收Prefab
	/// 返回为空则是由对象池里面创建的，直接删除物体就行了
	/// 否则就是本分类的物体
	/// </summary>
	/// <param name="name">Prefab Name.</param>
	/// <param name="go">Prefab Go.</param>
	public bool Put(string name,GameObject go)
	{
		if (null == go)
		{
			LogModule.ErrorLog(name + " go is null");
			return false;
		}
		
		// Get names objects after the prefab, so anything renamed since then is refused.
		if (name != go.name) 
		{
			LogModule.ErrorLog("資源回收異常===============" + name + " " + go.name);
			return false;
		}

        Queue<GameObject> que = null;
        if (null != mGoDict && mGoDict.TryGetValue(name, out que))
        {
            // Every queue key came from mPrefabDict in CreateGameObjs, so this lookup finds the
            // item.
            var tm = mPrefabDict[name];
            UIChecker.SetActive(go, false);
            go.transform.parent = tm.mRootTr;
            que.Enqueue(go);
            return true;
        }
		
		// False tells the caller the object was not pooled, and disposing of it is left to the
		// caller.
		return false;
	}

   public bool Put(string name, Transform tran)
   {
       return Put(name, tran.gameObject);
   }

   GameObject AddChild(string childName, GameObject parent, bool active = true, GameObject prefab = null)
   {
       return AddChild(childName, parent?.transform, active, prefab);
   }

   /// <summary>
   /// 增加子物体一并管理对象周期 泛型方式
   /// 就是说UI对象的周期能够得到保证， 不需要插入2个脚本
   /// </summary>
   /// <param name="prefab"></param>
   GameObject AddChild(string childName, Transform parent, bool active = true, GameObject prefab = null)
   {
       // Tracks whether the parent was already set during creation so it is not set twice.
       bool bCreatedNew = false;
       var go = Get(childName);
       // The pool is tried first; the prefab argument is only used when the pool cannot supply the
       // name.
       if (null == go && null != prefab)
       {
           ProfilerUtil.BeginSample(" GameObjPool.AddChild-Instantiate");
           // 先尝试取一下 否则尝试原型创建一个
           go = UnityEngine.Object.Instantiate(prefab);
           go.name = childName;
           // 不指定父节点，需要指定
           UIChecker.SetParent(go.transform, parent, active);
           UIChecker.SetActive(go, active);
           bCreatedNew = true;
           ProfilerUtil.EndSample();
       }

       if (null == go)
       {
           return null;
       }

       if (!bCreatedNew)
       {
           UIChecker.SetParent(go.transform, parent, active);
       }

       return go;
   }

   /// <summary>
   /// 从对象池中创建Prefab对象
   /// </summary>
   public T Get<T>(string name) where T : ComponentBase
   {
       var go = Get(name);
       if (null != go)
       {
           var ret = CheckAndCreateComponent<T>(go);
           if (null != ret)
           {
               ret.OnReUse();
           }
           else
           {
               LogModule.ErrorLog(string.Format("{0}-{1} vScript Is Null", name, typeof(T)));
           }
           return ret;
       }
       return null;
   }

   /// <summary>
   /// 回收Prefab
   /// 返回为空则是由对象池里面创建的，直接删除物体就行了
   /// 否则就是本分类的物体
   /// </summary>
   /// <param name="name">Prefab Name.</param>
   public bool Put<T>(string name, Transform tran) where T : ComponentBase
   {
       // An object without a T component is refused before it reaches the queue.
       if (null == tran || null == ComponentFactory.Inst.GetComponent<T>(tran.gameObject))
       {
           LogModule.ErrorLog("資源回收異常===============" + name);
           return false;
       }
       if (Put(name, tran?.gameObject))
       {
           // 保险，防止有问题
           var ret = ComponentFactory.Inst.GetComponent<T>(tran.gameObject);
           if (null != ret)
           {
               ret.OnRecle();
               return true;
           }
           else
           {
               LogModule.ErrorLog(string.Format("{0}-{1} vScript Is Null", name, typeof(T)));
           }

       }
       else
       {
           // Even when the object is not pooled, its component is still reset through OnRecle.
           ComponentFactory.Inst.GetComponent<T>(tran.gameObject)?.OnRecle();
       }
       return false;
   }


   /// <summary>
   /// 增加子物体一并管理对象周期 泛型方式
   /// 就是说UI对象的周期能够得到保证， 不需要插入2个脚本
   /// </summary>
   /// <param name="prefab"></param>
   public T AddChild<T>(string childName, Transform parent, bool active = true, GameObject prefab = null) where T : ComponentBase
   {
       var go = AddChild(childName, parent, active, prefab);
       if (null != go)
       {
           ProfilerUtil.BeginSample(" GameObjPool.AddChild");
           var ret = CheckAndCreateComponent<T>(go);
           if (null != ret)
           {
               ret.OnReUse();
           }
           else
           {
               LogModule.ErrorLog(string.Format("{0}-{1} vScript Is Null", childName, typeof(T)));
           }
           ProfilerUtil.EndSample();
           return ret;
       }
       return null;
   }

   /// <summary>
   /// 增加子物体一并管理对象周期 泛型方式
   /// 就是说UI对象的周期能够得到保证， 不需要插入2个脚本
   /// </summary>
   /// <param name="prefab"></param>
   public T AddChild<T>(string childName, GameObject parent, bool active = true, GameObject prefab = null) where T : ComponentBase
   {
       var go = AddChild(childName, parent, active, prefab);
       if (null != go)
       {
           var ret = CheckAndCreateComponent<T>(go);
           if (null != ret)
           {
               ret.OnReUse();
           }
           else
           {
               LogModule.ErrorLog(string.Format("{0}-{1} vScript Is Null", childName, typeof(T)));
           }
           return ret;
       }
       return null;
   }

   /// <summary>
   /// For objects that did not come from the pool: parents them and attaches or reuses T as
   /// AddChild does.
   /// </summary>
   public T InitCmp<T>(GameObject go, GameObject parent) where T : ComponentBase
   {
       UIChecker.SetParent(go, parent);
       var ret = CheckAndCreateComponent<T>(go);
       if (null != ret)
       {
           ret.OnReUse();
       }
       else
       {
           LogModule.ErrorLog(string.Format("InitCmp {0}-{1} vScript Is Null", go.name, typeof(T)));
       }
       return ret;
   }

   public void PutAllChild<T>(string name, Transform parent) where T : ComponentBase
   {
       while (parent?.childCount > 0)
       {
           // Same loop as the non-generic PutAllChild, so it stops at the first child that Put<T>
           // refuses.
           if (!Put<T>(name, parent?.GetChild(0)))
           {
               break;
           }
       }
   }
}
