/*
 * Lets the player pick free cards for the ladder arena. RefreshChooseView runs when the window
 * opens and again on each select-free-card reply from the server. It closes the window once the
 * selected count reaches the allowed count. Otherwise it fills up to three card slots from
 * LadderArenaMgr.nextFreeCard and shows the "selected/allowed" count. The reply handler is
 * registered in OnPreOpen and removed in OnPreClose, so refreshes happen only while the window is
 * open. Tapping a card asks for confirmation, then sends that card's sid to the server.
 */
using UnityEngine;
using CrystalNetClient;
using core.ProtoEnum;

public class TeamArenaChooseWindow : BaseWindowWrapper<TeamArenaChooseWindow>
{
    private UILabelEx selectAmount;
    private UIButton close;
    /// <summary>
    /// Three slots, bound in order to the prefab children "Card1" to "Card3".
    /// </summary>
    private ChooseCardGroup[] chooseCard = new ChooseCardGroup[3];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        for( int i = 0; i < chooseCard.Length; i++ )
        {
            chooseCard[i] = new ChooseCardGroup();
            chooseCard[i].InitGroup( uiPrefab.GetChildControl<Transform>("Card" + (i+1)).gameObject );
        }

        selectAmount = uiPrefab.GetChildControl<UILabelEx>("Spt_Bg/Lbl_Tips");
        close = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        
        // Set replaces any earlier click handler, so closing always returns to TeamArenaWindow
        // through OpenRecordAndCloseAll.
        EventDelegate.Set(close.onClick, delegate()
        {
            WindowManager.Instance.OpenRecordAndCloseAll<TeamArenaWindow>();
        });
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11, (int)ProtoType.C2G_LadderArena_SelectFreeCard,
            S0ba6_SelectFreeCard );
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshChooseView();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11, (int)ProtoType.C2G_LadderArena_SelectFreeCard,
            S0ba6_SelectFreeCard );
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void RefreshChooseView()
    {
        //if can not select any more
        if( PluginSingleton<LadderArenaMgr>.Instance.selectFreeCard.Count >=
            PluginSingleton<GeneralDefine>.Instance.LadderArenaFreeCount )
        {
            DoClose();
            return;
        }

        UINormalEffect.BeginEffect( this, "UI_Weeklyfree", uiPrefab, 0.0f, 0.0f, true );

        // Only min(3, offered cards) slots are refreshed; with two offered cards the third slot is
        // left as it was.
        int cardAmount = Mathf.Min( chooseCard.Length, PluginSingleton<LadderArenaMgr>.Instance.nextFreeCard.Count );
        for( int i = 0; i < cardAmount; i++ )
        {
            chooseCard[i].SetCardGroupValue( PluginSingleton<LadderArenaMgr>.Instance.nextFreeCard[i] );
        }

        // With one card picked out of three allowed, this shows "1/3".
        selectAmount.text = string.Format( "{0}/{1}", 
                PluginSingleton<LadderArenaMgr>.Instance.selectFreeCard.Count, 
                PluginSingleton<GeneralDefine>.Instance.LadderArenaFreeCount );
    }

    #region S proto

    void S0ba6_SelectFreeCard( NetworkPacket _msg )
    {
        RefreshChooseView();
    }

    #endregion
}

/// <summary>
/// A card slot that adds a name label, a detail button and a select action to UITeamCardGroup.
/// </summary>
public class ChooseCardGroup : UITeamCardGroup
{
    public UIButton viewDetail;
    public UILabelEx cardName;

    public override void InitGroup( GameObject _parent )
    {
        base.InitGroup( _parent );

        viewDetail = parent.GetChildControl<UIButton>("Btn_Look");
        cardName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
    }

    public override void SetCardGroupValue( CardInfo _card )
    {
        base.SetCardGroupValue( _card );

        // A null card still reaches the base setter but gets no name or click handlers.
        if( _card == null )
            return;

        if( cardName != null )
            cardName.text = _card.cardData.GetName();

        // Set replaces the group button's handler, while Add appends ViewCardDetail to the detail
        // button's list.
        EventDelegate.Set( groupButton.onClick, SelectFreeCard );
        EventDelegate.Add( viewDetail.onClick, ViewCardDetail );
    }

    public void ViewCardDetail()
    {
        BaseWindowWrapper<CardTipsWindow>.instance.OpenCardTips( card, teamType );
    }

    public void SelectFreeCard()
    {
        // Shows a confirmation tooltip with the card's name. The first callback does nothing; the
        // second sends Send_SelectFreeCard with this group's sid.
        BaseWindowWrapper<SelectedItemTipWindow>.instance.OpenAndShowTooltip( GameMessage.GetLang("SelectFreeCardTip", new object[]{card.cardData.GetName()} ),
            UnityEngineExtends.DoNothing,
            delegate()
        {
            PluginSingleton<LadderArenaMgr>.Instance.Send_SelectFreeCard( sid );
        } );

        // Shows the card in the tooltip as a card reward with a count of 0.
        BaseWindowWrapper<SelectedItemTipWindow>.instance.SetItemReward( new RewardStruct( PrizeType.Card, card.cardData.ID, 0 ) );

    }
}
