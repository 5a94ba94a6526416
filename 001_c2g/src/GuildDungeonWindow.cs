/*
 * Shows a scrollable list of guild dungeons, one row per entry in the GuildDungeonMgr list, and
 * keeps the rows current while the window is open. OnInitUIControlLogic looks up the controls and
 * hides the row template. OnPreOpen registers two packet handlers and the return hook, and
 * OnPreClose removes them again. Rows are cached in dungeonList by dungeon ID, so a refresh reuses
 * existing rows and clones the template only for IDs not yet seen. Each DungeonGroup fills its
 * row's portrait, progress, boss text and enter button from one GuildDungeonInfo.
 */
using System.Collections.Generic;
using UnityEngine;
using c2g;
using CrystalNetClient;

    public class GuildDungeonWindow : BaseWindowWrapper<GuildDungeonWindow>
    {
        private UIButton buttonClose;

        private UIPanel listPanel;
        private UIScrollView listScroll;
        private UITable listTable;
        private GameObject prefab;

        /// <summary>
        /// Row cache keyed by dungeon ID. It is emptied only in OnInitUIControlLogic, so between
        /// inits a row, once created, stays in the table.
        /// </summary>
        private Dictionary<int, DungeonGroup> dungeonList = new Dictionary<int, DungeonGroup>();

        #region base

        protected override void OnInitUIControlLogic()
        {
            base.OnInitUIControlLogic();

            buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
            EventDelegate.Add(buttonClose.onClick, OnReturn);

            dungeonList.Clear();

            listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Level/Panel");
            listScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_Level/Panel");
            listTable = uiPrefab.GetChildControl<UITable>("UISv_Level/Panel/UIGrid");

            // The template is hidden so it never shows as a row itself; its clones start hidden
            // too and are switched on in SetGroupValue.
            prefab = uiPrefab.GetChildControl<Transform>("UISv_Level/Prefab_Temp").gameObject;
            prefab.SetActive(false);

            subUIPanels.Add(listPanel);
        }

        protected override void OnPreOpen()
        {
            base.OnPreOpen();
            // These registrations are paired with the UnregisterHandler calls in OnPreClose, so
            // packets reach this window only while it is open; both sides must pass the same
            // delegates.
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xa0, S10a0_QueryGuildDungeonList, false);
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 0xa1, S10a1_UpdateGuildDungeon, false);
            EventDelegate.Add(Launch.OnClickReturn, DoClose);
        }

        protected override void OnOpen()
        {
            base.OnOpen();
            RefreshDungeonList();
        }

        protected override void OnPreClose()
        {
            base.OnPreClose();
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xa0, S10a0_QueryGuildDungeonList);
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 0xa1, S10a1_UpdateGuildDungeon);
            EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        }

        protected override void OnClose()
        {
            base.OnClose();
        }

        public override void OnReturn()
        {
            base.OnReturn();
            GuildStage.guildControl.CameraTween(false);
            listScroll.ResetPosition();
        }

        #endregion

        #region list

        /// <summary>
        /// Creates or updates a row for every manager entry, then calls Reposition so the table is
        /// laid out at once.
        /// </summary>
        void RefreshDungeonList()
        {
            foreach (var info in Singleton<GuildDungeonMgr>.Instance.dungeonList)
            {
                RefreshDungeonView(info);
            }
            listTable.Reposition();
        }

        /// <summary>
        /// Skips null info or info without dungeonData. A new ID gets a clone of the template under
        /// the table. repositionNow asks the table to lay itself out again later, which covers
        /// single updates that do not call Reposition.
        /// </summary>
        void RefreshDungeonView(GuildDungeonInfo _info)
        {
            if (_info == null || _info.dungeonData == null)
            {
                return;
            }
            DungeonGroup group = null;
            if (!dungeonList.TryGetValue(_info.dungeonData.ID, out group))
            {
                group = new DungeonGroup();
                GameObject go = NGUITools.AddChild(listTable.gameObject, prefab);
                group.InitGroup(go);
                dungeonList.Add(_info.dungeonData.ID, group);
            }
            group.SetGroupValue(_info);

            listTable.repositionNow = true;
        }

        #endregion

        #region event

        void S10a0_QueryGuildDungeonList(NetworkPacket _msg)
        {
            RefreshDungeonList();
        }

        void S10a1_UpdateGuildDungeon(NetworkPacket _msg)
        {
            c2g.S_UpdateGuildDungeon.data msg = _msg.GetPacketData<c2g.S_UpdateGuildDungeon.data>();
            // Looks up the manager's info by the packet's refId; if none is found,
            // RefreshDungeonView gets null and changes nothing.
            RefreshDungeonView(Singleton<GuildDungeonMgr>.Instance.GetDungeonInfo(msg.guildDungeon.refId));
        }

        #endregion

        #region DungeonGroup

        public class DungeonGroup : UIGroup
        {
            public UISprite icon;
            public UILabelEx lblName;
            public UIProgressBar progress;
            public UILabelEx percent;
            public UILabelEx bossInfo;
            public UISprite rewardIcon;
            public UIButton buttonGo;

            private GuildDungeonInfo dungeonInfo;

            public override void InitGroup(GameObject _parent)
            {
                base.InitGroup(_parent);
                groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
                icon = _parent.GetChildControl<UISprite>("Spt_Portrait");
                lblName = _parent.GetChildControl<UILabelEx>("Lbl_LevelName");
                progress = _parent.GetChildControl<UIProgressBar>("UIPrg_Progress");
                percent = _parent.GetChildControl<UILabelEx>("Lbl_Percent");
                bossInfo = _parent.GetChildControl<UILabelEx>("Lbl_BossInfo");
                rewardIcon = _parent.GetChildControl<UISprite>("Lbl_BossInfo/Spt_Icon");
                buttonGo = _parent.GetChildControl<UIButton>("Btn_Go");
            }

            public void SetGroupValue(GuildDungeonInfo _data)
            {
                // A null argument yields sid 0 and a hidden, cleared row.
                sid = _data == null ? 0 : _data.dungeonData.ID;
                parent.SetActive(_data != null);
                if (_data == null)
                {
                    ClearGroup();
                    return;
                }

                dungeonInfo = _data;
                // The zero-padded name makes name order match ID order, e.g. 12 becomes "0012" and
                // sorts before "0100".
                parent.name = _data.dungeonData.ID.ToString("D4");
                RefIcon.SetSprite(icon, RefLevel.GetRefLevel(_data.dungeonData.BossLevelID).BossID);
                lblName.text = _data.dungeonData.GetName();
                // Progress is in units of 1/10000, e.g. 2500 gives 0.25, shown by P2 as about
                // 25.00%.
                float value = _data.progress / 10000f;
                progress.value = value;
                percent.text = string.Format("{0:P2}", value);

                bool unlock = Singleton<GuildDungeonMgr>.Instance.CheckDungeonUnlock(dungeonInfo, false);

                if (unlock)
                {
                    // BossProgress uses the same 1/10000 scale, so the raw values are compared
                    // directly.
                    if (_data.progress >= _data.dungeonData.BossProgress)
                    {
                        bossInfo.text = GameMessage.GetLang("KillBossReward");//Boss击杀奖励
                    }
                    else
                    {
                        // The boss threshold is passed as a fraction, e.g. 5000 becomes 0.5.
                        bossInfo.text = GameMessage.GetLang("OpenGuildDungeonTip", _data.dungeonData.BossProgress / 10000f);
                    }
                }
                else
                {
                    // When a previous dungeon exists and its boss has never been killed, that is
                    // shown as the lock reason. Otherwise the row falls back to the player-level
                    // requirement.
                    GuildDungeonInfo last = Singleton<GuildDungeonMgr>.Instance.GetDungeonInfo(dungeonInfo.dungeonData.PreDungeonID);
                    if (last != null && last.killBossTimes <= 0)
                    {
                        bossInfo.text = GameMessage.GetLang("LockedGuildDungeon", last.dungeonData.GetName());//需通关关卡
                    }
                    else
                    {
                        bossInfo.text = GameMessage.GetLang("LowPlayerLevel", dungeonInfo.dungeonData.NeedLevel);
                    }
                }
                EventDelegate.Add(buttonGo.onClick, EnterDungeon);
                // The button is clickable only when the dungeon was unlocked at the time the row
                // was drawn.
                buttonGo.isEnabled = unlock;
            }

            public void EnterDungeon()
            {
                // Unlock is checked again at click time, with true as the flag, because state may
                // have changed since the row was drawn.
                if (Singleton<GuildDungeonMgr>.Instance.CheckDungeonUnlock(dungeonInfo, true))
                {
                    DefaultOpen.OpenGuildDungeonLevelWindow(dungeonInfo.dungeonData.ID);
                }
            }

        }

        #endregion
    }
