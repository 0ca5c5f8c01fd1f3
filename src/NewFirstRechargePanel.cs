/*
 * Drives a three-tab first-recharge gift panel: each tab maps to one Tab_OperationActivityGift row
 * at NewFirstTabID plus the 0-based tab index in m_CurID. Awake looks up the row, binds widgets,
 * then builds the preview, reward grid, action buttons and price. Tab clicks change m_CurID and
 * rebuild all of these. The row is either a paid product backed by Tab_RMB or a claim unlocked by
 * total recharge, and UpdateBtnState and SetThreeBtnRedPoint read the player's packed mission data
 * differently for each kind. The buttons are redrawn when Event_NewFirstRedPoint fires, and the 3D
 * preview is toggled through Event_NewFirstRechargeUIModelUpdate.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewFirstRechargePanel : ComponentBase
{
  public override void Awake()
  {
    // Computed once here and passed to every UIItemCtrl.ChangeItem call when the grid is built.
    m_BitNum = Utils.GetBitNumOfItemShowTypeList(19000);
    if (itemRoot01 == null)
    {
      itemRoot01 = UIManager.CreateEmptyNode(gameObject);
    }

    // The order matters: InitItemList needs the row from GetTab and the widgets bound by
    // InitInspec.
    GetTab();
    InitInspec();
    InitItemList();

    // Called directly so the first button refresh and the event registration happen only after the
    // widgets exist.
    OnEnable();
  }

  public override void OnEnable()
  {
    UpdateBtnState();

    CEventManager.Instance.RegisterEvent(EEventType.Event_NewFirstRedPoint, UpdateBtnState);
    CEventManager.Instance.RegisterEvent<bool>(EEventType.Event_NewFirstRechargeUIModelUpdate, UpdateUIModel);
  }

  public override void OnDisable()
  {
    CEventManager.Instance.UnRegisterEvent(EEventType.Event_NewFirstRedPoint, UpdateBtnState);
    CEventManager.Instance.UnRegisterEvent<bool>(EEventType.Event_NewFirstRechargeUIModelUpdate, UpdateUIModel);
  }

  public override void OnDestroy()
  {
    // Unregisters both handlers so the event manager keeps no delegates for a destroyed panel.
    OnDisable();
  }

  private void InitInspec()
  {
    AttributeList component = GetAttrList();
    // The attribute list is read by fixed position: 0-8 are single widgets, 9-11 the tab buttons,
    // 12-14 their label holders, 15-17 the tab red points and 18 the card preview. The prefab must
    // keep this order.
    m_ItemGrid = component.m_lstGameObj[0].GetComponent<UIGrid>();
    m_Item = component.m_lstGameObj[1];
    m_Sprite1 = component.m_lstGameObj[2].GetComponent<UISprite>();
    m_Sprite2 = component.m_lstGameObj[3].GetComponent<UISprite>();
    m_TipsLabel = component.m_lstGameObj[4].GetComponent<UILabel>();
    m_PayBtn = component.m_lstGameObj[5].GetComponent<UIButton>();
    m_GetBtn = component.m_lstGameObj[6].GetComponent<UIButton>();
    m_HasGotObj = component.m_lstGameObj[7];
    m_Model = CheckAndAddComp<UIModel>(component.m_lstGameObj[8]);

    m_Btn1 = NGUITools.GetAndAddComponent<UIButton>(component.m_lstGameObj[9]);
    m_Btn2 = NGUITools.GetAndAddComponent<UIButton>(component.m_lstGameObj[10]);
    m_Btn3 = NGUITools.GetAndAddComponent<UIButton>(component.m_lstGameObj[11]);
    m_BtnList.Add(m_Btn1);
    m_BtnList.Add(m_Btn2);
    m_BtnList.Add(m_Btn3);

    m_BtnObjList.Clear();
    for (int i = 0; i < 3; i++)
    {
      m_BtnObjList.Add(component.m_lstGameObj[12 + i]);
    }

    // m_BtnRedPoint has a fixed length of 3, so this reads slots 15, 16 and 17.
    for (int i = 0; i < m_BtnRedPoint.Length; i++)
    {
      m_BtnRedPoint[i] = component.m_lstGameObj[15 + i];
    }

    m_Combat = CheckAndAddComp<CombatShow>(transform.Find("Combat").gameObject);

    m_GetRedPoint = m_GetBtn.transform.Find("RedPoint").gameObject;
    m_PriceLabel = m_PayBtn.transform.Find("Price").GetComponent<UILabel>();

    m_CardShowObj = component.m_lstGameObj[18];
    m_CardShowSp = component.m_lstSprite[0];

    m_PayBtn.onClick.Add(new EventDelegate(BuyBtnOnclick));
    m_GetBtn.onClick.Add(new EventDelegate(GetBtnOnClick));

    // Each tab button shares one handler, which tells them apart by parsing the GameObject name.
    UIEventListener.Get(m_Btn1.gameObject).onClick = BtnOnClick;
    UIEventListener.Get(m_Btn2.gameObject).onClick = BtnOnClick;
    UIEventListener.Get(m_Btn3.gameObject).onClick = BtnOnClick;
  }

  public void GetTab()
  {
    // The row id is the group base plus the tab offset. For example, 1600 + 2 gives 1602.
    int Index = GameManager.gameManager.PlayerDataPool.NewFirstTabID + m_CurID;
    Shark.Tab_OperationActivityGift vTab = Shark.Tab_OperationActivityGift.Instance.GetDataById(Index);
    // If the lookup fails, the previous vTab stays, so the panel keeps showing the last valid tab.
    if (vTab != null)
    {
      this.vTab = vTab;
    }
  }

  private void InitItemList()
  {
    if (vTab == null)
    {
      return;
    }

    string spriteName = "";
    // The hundreds part picks the side poster. For example, 1701 / 100 = 17 gives
    // "NewFirstWorld2". Any other group leaves the sprite name empty.
    int nTabGroup = vTab.ID / 100;

    switch (nTabGroup)
    {
      case 16:
        spriteName = "NewFirstWorld1";
        break;
      case 17:
        spriteName = "NewFirstWorld2";
        break;
      case 18:
        spriteName = "NewFirstWorld3";
        break;
      default:
        break;
    }

    //ShowModel

    m_Model.gameObject.SetActive(false);
    // Both preview kinds are hidden first, so only the one chosen by ShowType is visible. Any
    // other ShowType leaves both hidden.
    m_CardShowObj.SetActive(false);

    if (vTab.ShowType == -1)
    {
      m_Model.gameObject.SetActive(true);
      Shark.Tab_CharModel _TabModelData = Shark.Tab_CharModel.Instance.GetDataById(vTab.showModel);
      if (_TabModelData != null)
      {
        m_Model.ShowUIModel(_TabModelData.ResPath, _TabModelData.Id, -1, true);
      }
    }
    else if (vTab.ShowType == 1)
    {
      m_CardShowObj.gameObject.SetActive(true);
      Shark.Tab_ChapterCardBase _TabData = Shark.Tab_ChapterCardBase.Instance.GetDataById(vTab.showModel);
      if (_TabData != null)
      {
        UIManager.SetCardIcon(m_CardShowSp, _TabData.CardIconName);
      }
    }
    else if (vTab.ShowType == 2)
    {
      m_Model.gameObject.SetActive(true);
      // For ShowType 2 the model id is offset by MenPai / 10. For example, MenPai 20 with
      // showModel 500 looks up model 502.
      int nMenPai = GameManager.gameManager.PlayerDataPool.AttrData.MenPai / 10;
      Shark.Tab_CharModel _TabModelData = null;
      _TabModelData = Shark.Tab_CharModel.Instance.GetDataById(vTab.showModel + nMenPai);
      if (_TabModelData != null)
      {
        m_Model.ShowUIModel(_TabModelData.ResPath, _TabModelData.Id, -1, true);
      }
    }

    //战力
    if (vTab.Power != -1)
    {
      m_Combat.SetCombat(vTab.Power);
    }

    //side海报
    m_Sprite2.spriteName = spriteName;

    // Hides the existing children before GetChild hands out item objects for this tab.
    NGUITools.HideChildren(m_ItemGrid, itemRoot01);
    Games.Item.CItem _aItem = new Games.Item.CItem();

    // Picks the job-specific gift by MenPai / 10 - 1. For example, MenPai 30 uses index 2. This
    // item is always placed first in the grid.
    int nJobID = vTab.GiftJobIDList[GameManager.gameManager.PlayerDataPool.AttrData.MenPai / 10 - 1];

    var Obj = NGUITools.GetChild(m_ItemGrid.gameObject, itemRoot01, m_Item);
    var _itemCtrlTmp = CheckAndAddComp<UIItemCtrl>(Obj);
    _aItem.ItemId = nJobID;
    _aItem.ItemCount = vTab.GiftJobNum;

    _itemCtrlTmp.ChangeItem(_aItem, m_BitNum);
    _itemCtrlTmp.ChangeItem(_aItem, m_BitNum);
    _itemCtrlTmp.SetBtnOnClickNoneBtnAndNoneGetPath();

    // Each item is pushed to z = -1500 and keeps that depth after the grid lays out x and y.
    Obj.transform.localPosition = new Vector3(0f, 0f, -1500f);

    for (int i = 0; i < vTab.GiftIDList.Count; i++)
    {
      // An entry with id -1 or count -1 is an empty slot and adds no grid item. GiftNumList is
      // indexed in step with GiftIDList.
      if (vTab.GiftIDList[i] == -1 || vTab.GiftNumList[i] == -1)
      {
        continue;
      }

      Obj = NGUITools.GetChild(m_ItemGrid.gameObject, itemRoot01, m_Item);
      var _itemCtrl = CheckAndAddComp<UIItemCtrl>(Obj);

      _aItem = new Games.Item.CItem();
      _aItem.ItemId = vTab.GiftIDList[i];
      _aItem.ItemCount = vTab.GiftNumList[i];

      _itemCtrl.ChangeItem(_aItem, m_BitNum);
      _itemCtrl.SetBtnOnClickNoneBtnAndNoneGetPath();

      Obj.transform.localPosition = new Vector3(0f, 0f, -1500f);
    }

    // Reposition runs after all items are placed so the grid lays out only the visible children.
    m_ItemGrid.Reposition();

    UpdateBtnState();

    SetBuyPrice();
  }

  private void UpdateBtnState()
  {
    if (vTab == null)
    {
      return;
    }

    // This is the 1-based day number of the row. For example, 1601 % 100 + 1 = 2. It is compared
    // with the claim index and used as a bit position.
    int nId = vTab.ID % 100 + 1;

    m_PayBtn.gameObject.SetActive(false);
    m_GetBtn.gameObject.SetActive(false);
    m_HasGotObj.gameObject.SetActive(false);
    // Every state widget is hidden first, so each branch below turns on only its own button or
    // marker.
    m_GetRedPoint.gameObject.SetActive(false);

    Shark.Tab_RMB vRMBData = null;
    if (IsBuyRMB(vTab, out vRMBData))
    {
      // Paid row: the pay button wins while purchases remain in the current refresh period. After
      // that, the get button with its red point shows when a daily refresh has passed since the
      // last claim and this day is the next one in order.
      if (CanBuyItemByRefresh(vRMBData.ID))
      {
        m_PayBtn.gameObject.SetActive(true);
      }
      else if (IsCanGetReward() && nId == GetRewardIndex() + 1)
      {
        m_GetBtn.gameObject.SetActive(true);
        m_GetRedPoint.gameObject.SetActive(true);
        m_GetBtn.isEnabled = true;
      }
      else if (GetRewardIndex() == nId)
      {
        m_HasGotObj.gameObject.SetActive(true);
      }
      else
      {
        m_GetBtn.gameObject.SetActive(true);
        m_GetRedPoint.gameObject.SetActive(false);
        m_GetBtn.isEnabled = false;
      }
    }
    else
    {
      // Claim row: the tab unlocks once total recharge reaches Param. Shift binds tighter than &,
      // so this tests bit nId of the row's mission data. For example, nId 2 tests mask 4, and a
      // set bit means already claimed.
      bool isTotalMoneyEnough = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(Shark.EMissionDataId.EMD_TotalRMBRechargeMoney)
          >= vTab.Param;
      bool isRewardAvailable = isTotalMoneyEnough
                               && (GameManager.gameManager.MissionManager.Missions.GetMissionDataById(
                                     (Shark.EMissionDataId)vTab.MDId) & 1 << nId) == 0;
      // The get button is clickable only once the day offset of this tab has been reached,
      // whichever branch shows it.
      m_GetBtn.isEnabled = CanGetTodayReward();
      if (!isTotalMoneyEnough)
      {
        m_PayBtn.gameObject.SetActive(true);
      }
      else if (isRewardAvailable && CanGetTodayReward())
      {
        m_GetBtn.gameObject.SetActive(true);
        m_GetRedPoint.gameObject.SetActive(true);
      }
      else if (!CanGetTodayReward())
      {
        m_GetBtn.gameObject.SetActive(true);
      }
      else
      {
        m_HasGotObj.gameObject.SetActive(true);
      }
    }

    UpdateThreeBtnState();
    SetThreeBtnRedPoint();
  }

  private void SetBuyPrice()
  {
    if (vTab == null)
    {
      return;
    }

    Shark.Tab_RMB vRMBData = null;

    if (IsBuyRMB(vTab, out vRMBData))
    {
      // Price is divided by 100 and scaled by RebateRate, then formatted with two decimals. For
      // example, 600 with rate 1 gives "6.00".
      m_PriceLabel.text = StrDictionary.GetClientDictionaryString(
        60000517,
        (vRMBData.Price / 100d * GameManager.Instance.RebateRate).ToString("f2"));
    }
    else
    {
      m_PriceLabel.text = StrDictionary.GetClientDictionaryString(2011401);
    }
  }

  private bool CanBuyItemByRefresh(int vCurRMBID)
  {
    Shark.Tab_RMB vRMB = Shark.Tab_RMB.Instance.GetDataById(vCurRMBID);
    if (vRMB == null)
    {
      return false;
    }

    bool isAvailable = true;
    int nCurState = -1;
    int nRefreshState = -1;
    // The limited types read mission data packed as stamp * 100 + count. For example, 123405 gives
    // stamp 1234 and count 5. When the stamp equals the current refresh stamp and the count has
    // reached LimitValue, the product is sold out. A stale stamp counts as a reset period and
    // leaves it available.
    Shark.ERefreshType refreshState = (Shark.ERefreshType)vRMB.RefreshType;
    switch (refreshState)
    {
      case Shark.ERefreshType.Daily:
        if (vRMB.MDId < 0)
        {
          isAvailable = false;
        }
        else
        {
          nCurState
            = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)vRMB.MDId);
          nRefreshState = Shark.TimeCheckHelp.CheckRefreshTime(nCurState / 100, Shark.ERefreshType.Daily);
          if (nCurState / 100 == nRefreshState)
          {
            if (nCurState % 100 >= vRMB.LimitValue)
            {
              isAvailable = false;
            }
          }
        }

        break;

      case Shark.ERefreshType.Weekly:
        if (vRMB.MDId < 0)
        {
          isAvailable = false;
        }
        else
        {
          nCurState
            = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)vRMB.MDId);
          nRefreshState = Shark.TimeCheckHelp.CheckRefreshTime(nCurState / 100, Shark.ERefreshType.Weekly);
          if (nCurState / 100 == nRefreshState)
          {
            if (nCurState % 100 >= vRMB.LimitValue)
            {
              isAvailable = false;
            }
          }
        }

        break;

      case Shark.ERefreshType.Month:
        if (vRMB.MDId < 0)
        {
          isAvailable = false;
        }
        else
        {
          nCurState
            = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)vRMB.MDId);
          nRefreshState = Shark.TimeCheckHelp.CheckRefreshTime(nCurState / 100, Shark.ERefreshType.Month);
          if (nCurState / 100 == nRefreshState)
          {
            if (nCurState % 100 >= vRMB.LimitValue)
            {
              isAvailable = false;
            }
          }
        }

        break;

      case Shark.ERefreshType.NoneExpends:
      case Shark.ERefreshType.NoneUnLimit:
        // These types have no period, so the raw mission value is compared with LimitValue.
        if (vRMB.MDId < 0)
        {
          isAvailable = false;
        }
        else
        {
          nCurState
            = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)vRMB.MDId);
          if (nCurState >= vRMB.LimitValue)
          {
            isAvailable = false;
          }
        }

        break;

      // Custom, Error and unlisted types fall through with isAvailable still true. A missing
      // Tab_RMB row returns false instead.
      case Shark.ERefreshType.Custom:
        break;

      case Shark.ERefreshType.Error:
        break;

      default:
        break;
    }

    return isAvailable;
  }

  private bool IsBuyRMB(Shark.Tab_OperationActivityGift vOperTab, out Shark.Tab_RMB vData)
  {
    // vData is non-null only on a true return: BuyType 1, RMBID other than -1, and a matching
    // Tab_RMB row.
    vData = null;

    if (vOperTab == null)
    {
      return false;
    }

    if (vOperTab.BuyType == 1)
    {
      if (vOperTab.RMBID != -1)
      {
        Shark.Tab_RMB vTab = Shark.Tab_RMB.Instance.GetDataById(vOperTab.RMBID);
        if (vTab != null)
        {
          vData = vTab;
          return true;
        }
      }
    }
    else
    {
      return false;
    }

    return false;
  }

  private bool CanGetTodayReward()
  {
    System.DateTime curTime = ServerTimeHelper.GetCurDateTime();
    // This counts whole calendar days since the first recharge, built from ticks. Tab 0 opens on
    // the recharge day and tab 2 opens two days later.
    return (curTime.Date - new System.DateTime(GameManager.gameManager.PlayerDataPool.FirstRechargeTime).Date).Days >= m_CurID;
  }

  private int GetRewardIndex()
  {
    // This is the count part of the packed value for the current tab's row, used here as the index
    // of the last claimed day.
    return GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)vTab.MDId) % 100;
  }

  private bool IsCanGetReward()
  {
    int nlastTime = GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)vTab.MDId)
                    / 100;
    int nCurTimeState = Shark.TimeCheckHelp.CheckRefreshTime(nlastTime, Shark.ERefreshType.Daily);
    // True when the daily stamp has moved past the stamp of the last claim, meaning a new day has
    // started since then. Both callers read the current vTab.
    return nCurTimeState > nlastTime;
  }

  //设置3个按钮状态
  private void UpdateThreeBtnState()
  {
    // Tab buttons must be named "1" to "3". A name that doesn't parse ends the whole update early.
    int name = -1;
    for (int i = 0; i < m_BtnList.Count; i++)
    {
      if (int.TryParse(m_BtnList[i].name, out name) == false)
      {
        return;
      }

      // The button whose name minus one equals m_CurID gets the selected sprite, and the others
      // get the normal one.
      if (m_CurID == name - 1)
      {
        m_BtnList[i].GetComponent<GrayUISprite>().spriteName = "FirstRechargeMidBtn2";
      }
      else
      {
        m_BtnList[i].GetComponent<GrayUISprite>().spriteName = "FirstRechargeMidBtn";
      }
    }

    for (int i = 0; i < m_BtnObjList.Count; i++)
    {
      // This reuses the name of the tab button at the same index, so m_BtnObjList and m_BtnList
      // must stay in the same order.
      if (int.TryParse(m_BtnList[i].name, out name) == false)
      {
        return;
      }

      // The selected tab shows its "label" child and the others show "label (1)". A missing child
      // is skipped by the null-conditional.
      m_BtnObjList[i].transform.Find("label")?.gameObject.SetActive(m_CurID == name - 1);
      m_BtnObjList[i].transform.Find("label (1)")?.gameObject.SetActive(m_CurID != name - 1);
    }
  }

  private void SetThreeBtnRedPoint()
  {
    var date = ServerTimeHelper.GetCurDateTime();

    int nPassDay = (date.Date - new System.DateTime(GameManager.gameManager.PlayerDataPool.FirstRechargeTime).Date).Days;

    Shark.Tab_OperationActivityGift TabGift = null;

    int nId = -1;
    bool isRed = false;
    // Each tab is checked against its own row, NewFirstTabID + i. The red point is hidden first,
    // so a missing row leaves it off.
    for (int i = 0; i < m_BtnRedPoint.Length; i++)
    {
      //红点判断

      isRed = false;
      m_BtnRedPoint[i].gameObject.SetActive(isRed);

      TabGift = Shark.Tab_OperationActivityGift.Instance.GetDataById(
        GameManager.gameManager.PlayerDataPool.NewFirstTabID + i);
      if (TabGift == null)
      {
        continue;
      }

      nId = TabGift.ID % 100 + 1;

      Shark.Tab_RMB vRMBData = null;

      // On the paid path the same stamp and claim index of the currently selected vTab are used
      // for every tab, not the data of TabGift.
      if (IsBuyRMB(TabGift, out vRMBData))
      {
        if (CanBuyItemByRefresh(vRMBData.ID))
        {
          isRed = false;
        }
        else if (IsCanGetReward() && nId == GetRewardIndex() + 1)
        {
          isRed = true;
        }
      }
      else
      {
        // For a claim row the red point needs the recharge total, an unclaimed bit for this day,
        // and the day offset i to be reached. This matches the get-button rule in UpdateBtnState.
        isRed = GameManager.gameManager.MissionManager.Missions.GetMissionDataById(
                  Shark.EMissionDataId.EMD_TotalRMBRechargeMoney)
                  >= TabGift.Param
                && (GameManager.gameManager.MissionManager.Missions.GetMissionDataById((Shark.EMissionDataId)TabGift.MDId)
                    & 1 << nId) == 0
                && nPassDay >= i;
      }

      m_BtnRedPoint[i].gameObject.SetActive(isRed);
    }
  }

  /// <summary>
  /// This handler for Event_NewFirstRechargeUIModelUpdate shows or hides the 3D preview.
  /// </summary>
  private void UpdateUIModel(bool bShow)
  {
    if (m_Model != null)
    {
      m_Model.gameObject.SetActive(bShow);
    }
  }

  private void BuyBtnOnclick()
  {
    Shark.Tab_RMB vRMBData = null;

    if (IsBuyRMB(vTab, out vRMBData))
    {
      PlayerData _myPlayerData = GameManager.gameManager.PlayerDataPool;
      LoginData _myLoginInfo = GameManager.gameManager.LoginInfo;

      if (vRMBData != null)
      {
        // The type string is 1 for shop-backed products, otherwise Price / 10. For example, Price
        // 600 with ShopId 0 sends "60".
        var type = vRMBData.ShopId > 0 ? 1 : vRMBData.Price / 10;

        Utils.Pay(vRMBData.Name,
          vRMBData.ID,
          1,
          vRMBData.Price,
          vRMBData.Name,
          _myPlayerData.Money.GetMoney_YuanBao(),
          Singleton<ObjManager>.Instance.MainPlayer.GUID.ToString(),
          _myPlayerData.MainPlayerBaseAttr.Level,
          _myPlayerData.MainPlayerBaseAttr.RoleName,
          _myLoginInfo.AccData.m_nServerId.ToString(),
          _myLoginInfo.AccData.m_strServerName,
          _myPlayerData.VipLvl.ToString(), vRMBData.PlatformProductId, vRMBData.ShopId,
          type.ToString(), false);
      }
    }
    else
    {
      // For a row that isn't paid, the VIP reward tab and the first-recharge benefit tab are
      // queued as cached UI, then the month card UI is opened if it isn't already open. Its
      // callback then calls AddCacheUIInfo.
      UIManager.AddCacheUIInfoToUI(UIInfo.VIPMainUI, (int)eTabType.VIP_Reward);
      UIManager.AddCacheUIInfoToUI(UIInfo.BenefitUI, (int)BenefitUI.ENewFirstRechargeTag.ENFR_First);
      UIManager.AddCacheUIInfoToUI(UIInfo.MonthCardUI);
      if (UIManager.GetUIByUIInfo(UIInfo.MonthCardUI) == null)
      {
        UIManager.ShowUI(UIInfo.MonthCardUI, (bSync, vParam) =>
        {
          UIManager.AddCacheUIInfo();
        });
      }
    }
  }

  private void GetBtnOnClick()
  {
    if (vTab != null)
    {
      int nId = -1;
      // The event id for the dot depends only on the tab group, so every tab in a group reports
      // the same id.
      switch (GameManager.gameManager.PlayerDataPool.NewFirstTabID)
      {
        case 1600:
          nId = 10007;
          break;
        case 1700:
          nId = 10011;
          break;
        case 1800:
          nId = 10015;
          break;
      }

      if (nId > 0)
      {
        DotUtil.Inst.Dot(nId);
      }
    }

    GameManager.gameManager.SoundManager.PlaySoundEffect(22021);

    //发消息到服务器，官充完成礼包奖励

    if (vTab == null || vTab.ID == -1)
    {
      return;
    }

    // The button state is not changed here. It is redrawn by UpdateBtnState when
    // Event_NewFirstRedPoint fires.
    Shark.CG_RewardType v = new Shark.CG_RewardType();
    v.Type = vTab.Type;
    v.nParam1 = vTab.ID;
    Shark.NetworkSystem.Instance.SendMessage(v);
  }

  private void BtnOnClick(GameObject go)
  {
    int name = -1;
    if (int.TryParse(go.name, out name) == false)
    {
      return;
    }

    // Button names are 1-based and m_CurID is 0-based. For example, "3" selects offset 2.
    m_CurID = name - 1;

    // The row is looked up again and the grid rebuilt. InitItemList also refreshes the buttons and
    // the price.
    GetTab();
    InitItemList();

    if (vTab != null)
    {
      int nId = -1;
      // Each of the nine known row ids maps to its own event id. Other ids send no dot.
      switch (vTab.ID)
      {
        case 1600:
          nId = 10004;
          break;
        case 1601:
          nId = 10005;
          break;
        case 1602:
          nId = 10006;
          break;
        case 1700:
          nId = 10008;
          break;
        case 1701:
          nId = 10009;
          break;
        case 1702:
          nId = 10010;
          break;
        case 1800:
          nId = 10012;
          break;
        case 1801:
          nId = 10013;
          break;
        case 1802:
          nId = 10014;
          break;
      }

      if (nId > 0)
      {
        DotUtil.Inst.Dot(nId);
      }
    }
  }

  private UIGrid m_ItemGrid;

  private GameObject m_Item;
  private UISprite m_Sprite1;
  private UISprite m_Sprite2;
  private UILabel m_TipsLabel;
  private UIButton m_PayBtn;
  private UIButton m_GetBtn;
  private GameObject m_HasGotObj;
  private CombatShow m_Combat;

  private GameObject m_GetRedPoint;

  private List<int> ItemList = new List<int>();
  private int m_BitNum;

  private UIButton m_Btn1;
  private UIButton m_Btn2;
  private UIButton m_Btn3;
  private List<UIButton> m_BtnList = new List<UIButton>();

  private List<GameObject> m_BtnObjList = new List<GameObject>();

  /// <summary>
  /// This is the row for the selected tab. It stays null until a lookup succeeds, and every method
  /// that uses it checks for null or relies on that.
  /// </summary>
  private Shark.Tab_OperationActivityGift vTab;
  /// <summary>
  /// This has a fixed size of three, one entry per tab, and sets the loop bound in InitInspec and
  /// SetThreeBtnRedPoint.
  /// </summary>
  private GameObject[] m_BtnRedPoint = new GameObject[3];

  private GameObject m_CardShowObj;
  private UISprite m_CardShowSp;
  private UIModel m_Model;

  private UILabel m_PriceLabel;
  /// <summary>
  /// This is the 0-based offset of the selected tab, added to NewFirstTabID and compared with the
  /// days passed since the first recharge.
  /// </summary>
  private int m_CurID;
  /// <summary>
  /// This node is created in Awake when missing and is passed with the grid to HideChildren and
  /// GetChild.
  /// </summary>
  GameObject itemRoot01;
}
