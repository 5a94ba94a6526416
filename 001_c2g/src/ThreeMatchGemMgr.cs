/*
 * Runs the client side of a COLUMN_COUNT by ROW_COUNT (5 by 5) link-the-gems puzzle. It keeps one
 * list of gem GameObjects per column, fills them from an object pool on a timer, turns mouse drags
 * into a path of adjacent same-type gems, and sends that path to the server. Replies come in
 * through the handlers registered in Init, which update panelInfo and supply the puzzles to drop
 * next; OnSureDismissSelectedGem then pools the linked gems and refills the holes from
 * tempPuzzles. Init must run before use and Clear must undo the same registrations, and GameStart
 * must run before InputListener is polled. A gem's type is its GameObject name, matched against
 * the prefab names in objGems.
 */
using c2g;
using core;
using core.ProtoEnum;
using core.Puzzle;
using CrystalNetClient;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ThreeMatchGemMgr : PluginSingleton<ThreeMatchGemMgr>
{
    /// <summary>
    /// Static and writable; objRows is sized from COLUMN_COUNT when the instance is built, and
    /// every grid loop reads these values as bounds.
    /// </summary>
    public static int COLUMN_COUNT = 5;
    public static int ROW_COUNT = 5;
    /// <summary>
    /// Camera used to turn gem positions into screen points for hit testing; if it is not assigned,
    /// InitObjectPool finds it under the UIRoot above the first gem prefab.
    /// </summary>
    public Camera uiCamera;
    private UIRoot mRoot;
    private bool isNotUsePool = false;
    /// <summary>
    /// One parent transform per column; AddGem reparents each new gem under objRows[column] and
    /// places it relative to that parent.
    /// </summary>
    public GameObject[] objRows = new GameObject[COLUMN_COUNT];
    /// <summary>
    /// Gem prefabs indexed by type; AddGem uses a PuzzleColor's integer value as the index, and
    /// GetCellType/SetCellType map between index and prefab name, so the order here is the type
    /// numbering.
    /// </summary>
    public GameObject[] objGems = new GameObject[GEMTYPE_COUNT];
    private ThreeMatchObjectPool objectPool;
    /// <summary>
    /// cellArrary[c] lists the gems of column c in the order they entered it. After VerifyCellArray
    /// a lower index is never higher in world space than the next, so row 0 is the bottom gem.
    /// AddGem never lets a column exceed ROW_COUNT, and hints, touch and neighbour checks act only
    /// on full columns.
    /// </summary>
    public List<List<GameObject>> cellArrary = new List<List<GameObject>>();
    /// <summary>
    /// Name of the gem type fixed by the first gem of the current drag; empty when no drag is
    /// active.
    /// </summary>
    private string curGemType = string.Empty;
    /// <summary>
    /// Number of AddRow passes in the current refill; AddRowTimer stops after ROW_COUNT passes even
    /// if a column is still short.
    /// </summary>
    private int rowNum = 0;
    /// <summary>
    /// True from the first gem hit during a press until release or ResetMatchStatus.
    /// </summary>
    private bool isInTouch;
    public bool isOpen;
    public ThreeMatchPanlInfo panelInfo;
    /// <summary>
    /// Drag path as (column, row) pairs in the order the gems were entered; selectedItem holds the
    /// PuzzleItems sent to the server for the path.
    /// </summary>
    public List<Vector2> SelectedStatusArrary = new List<Vector2>();
    private List<PuzzleItem> selectedItem = new List<PuzzleItem>();
    private const int GEMTYPE_COUNT = 4;
    private const string TIMER_NAME = "AddRowTimer";
    private const float DROP_TIME = 0.2f;
    /// <summary>
    /// Puzzle items the server wants dropped next; GetPuzzleItem removes one entry per column per
    /// AddRow. While the list is empty, a refill copies existing gems instead.
    /// </summary>
    public List<PuzzleItem> tempPuzzles = new List<PuzzleItem>();
    /// <summary>
    /// Counts InputListener calls since the last press or hint; after more than 100 it triggers a
    /// hint.
    /// </summary>
    private long timer = 0;

    private const string TIMER_NAME_TIPS = "TIMER_NAME_TIPS";
    private const float TIPS_TIME = 2f;
    /// <summary>
    /// Half the side, in screen pixels, of the square around each gem's screen point that counts as
    /// a hit; also the margin around the board's corner gems.
    /// </summary>
    private const float GEM_SIZE_LENGTH = 28f;
    private const float ALPHA_UNSELECTED = 0.2f;
    private const float ALPHA_SELECTED = 1.0f;
    /// <summary>
    /// While set, it blocks selection, hints and new drags; InputListener sets it when a path of
    /// three or more is released.
    /// </summary>
    public bool isPlayingEffect;
    private const string effectBox = "UI_ThreeMatch_K";
    private const string effectLink = "UI_ThreeMatch_LJ";
    private const string effectLink02 = "UI_ThreeMatch_LJ_02";
    #region framework interface
    /// <summary>
    /// Registers the ten network handlers under the first id 23, and the unlock message. Clear must
    /// pass the same ids and delegates to undo them. panelInfo is replaced here, so earlier panel
    /// data is dropped.
    /// </summary>
    public void Init()
    {
        panelInfo = new ThreeMatchPanlInfo();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 96, S1760_Puzzle_ReqInfo, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 97, C1761_Puzzle_Link, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 98, S1762_Puzzle_CrystalLink, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 100, S1764_Puzzle_GetRankList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 101, C1765_Puzzle_GetPrizeLogList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 103, S1767_Puzzle_ClearPuzzles, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 104, S1768_Puzzle_LinkTimesUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 105, S1769_Puzzle_ScoreUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 106, S176a_Puzzle_TreasureBoxUpdate, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 107, S176b_Puzzle_LinkPrizeUpdate, true);
        WinMsg.RegisterMsg(WinMsgType.UnLockPuzzleLint, OnUnLockPuzzleLint);
    }
    /// <summary>
    /// Mirrors Init line for line; a handler added to Init without a matching line here stays
    /// registered after Clear.
    /// </summary>
    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 96, S1760_Puzzle_ReqInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 97, C1761_Puzzle_Link);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 98, S1762_Puzzle_CrystalLink);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 100, S1764_Puzzle_GetRankList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 101, C1765_Puzzle_GetPrizeLogList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 103, S1767_Puzzle_ClearPuzzles);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 104, S1768_Puzzle_LinkTimesUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 105, S1769_Puzzle_ScoreUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 106, S176a_Puzzle_TreasureBoxUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 107, S176b_Puzzle_LinkPrizeUpdate);
        WinMsg.UnregisterMsg(WinMsgType.UnLockPuzzleLint, OnUnLockPuzzleLint);
    }
    #endregion

    /// <summary>
    /// Order matters: the pool must exist before InitObjectPool gives it prefabs, and the column
    /// lists must exist before AddToFull starts filling them.
    /// </summary>
    public void GameStart()
    {
        objectPool = new ThreeMatchObjectPool();
        InitObjectPool();
        AddToFull();
    }
    /// <summary>
    /// Reset runs before cellArrary.Clear, so gems from an earlier game go into the new pool rather
    /// than being dropped with the old lists. Then one empty list is created per column.
    /// </summary>
    private void InitObjectPool()
    {
        objectPool.prefabs = objGems;
        if (uiCamera == null)
        {
            mRoot = NGUITools.FindInParents<UIRoot>(objGems[0].transform);//对UIRoot的查询
            uiCamera = mRoot.GetComponentInChildrenFast<Camera>();
        }
        objectPool.Init();
        Reset();
        cellArrary.Clear();
        for (int i = 0; i < COLUMN_COUNT; i++)
        {
            List<GameObject> objList = new List<GameObject>();
            cellArrary.Add(objList);
        }
    }
    public bool isGameObjectPoolInit = false;
    /// <summary>
    /// Refill entry point. It returns at once when every column holds ROW_COUNT gems. Otherwise it
    /// adds one row now and starts AddRowTimer on a DROP_TIME (0.2 s) timer, which keeps calling it
    /// until it stops itself. Example: after a three-gem link in column 2, that column has 2 gems;
    /// each pass adds one gem there while tempPuzzles has entries for column 2.
    /// </summary>
    public void AddToFull()
    {
        bool isFull = true;
        for (int i = 0; i < cellArrary.Count; i++)
        {
            if (cellArrary[i].Count != ROW_COUNT)
            {
                isFull = false;
                break;
            }
        }
        if (isFull)
        {
            return;
        }
        rowNum = 0;//每次全部重新开始一遍，所以行数清除
        AddRow();
        TimerCallBack.StartTimer(TIMER_NAME, DROP_TIME, true, true, new EventDelegate.Callback(AddRowTimer));
    }
    /// <summary>
    /// Walks columns and rows from the end, because PoolObject removes each gem from its column
    /// list; going backwards keeps every index still to be visited valid.
    /// </summary>
    public void Reset()
    {
        for (int one = cellArrary.Count - 1; one >= 0; one--)
        {
            for (int two = cellArrary[one].Count - 1; two >= 0; two--)
            {
                PoolObject(one, two, GetObject(one, two));
            }
        }
    }
    private bool IsCellArrayFull()
    {
        for (int i = 0; i < cellArrary.Count; i++)
        {
            if (cellArrary[i].Count != ROW_COUNT)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Timer callback. It stops the timer once ROW_COUNT passes have run or the board is full, and
    /// only then runs VerifyCellArray, so ordering is checked after the last gem was added.
    /// </summary>
    private void AddRowTimer()
    {
        if (rowNum >= ROW_COUNT || IsCellArrayFull())
        {
            TimerCallBack.StopTimer(TIMER_NAME);
            VerifyCellArray();
            return;
        }
        AddRow();
    }
    /// <summary>
    /// Asks GetPuzzleItem for one item per column and drops a gem of that colour. A null item (no
    /// server entry for that column) leaves the column unchanged. rowNum grows on every pass,
    /// whether or not a gem was added.
    /// </summary>
    private void AddRow()
    {
        for (int i = 0; i < COLUMN_COUNT; i++)
        {
            // With tempPuzzles empty this reads the gem already at row 0 of the column instead of
            // a server entry.
            PuzzleItem puzzle = GetPuzzleItem(i);
            if (puzzle != null)
            {
                AddGem(i, (int)puzzle.color);
                SoundManager.instance.PlaySoundWithName("UI_ThreeMatch_drop");
            }

        }
        rowNum++;
    }

    /// <summary>
    /// Scans the board column by column and hints at the first cell with at least three same-type
    /// neighbours. Only one hint coroutine is started per call.
    /// </summary>
    private void TipsThree()
    {
        List<Vector2> posList;
        for (int one = 0; one < cellArrary.Count; one++)
        {
            for (int two = 0; two < cellArrary[one].Count; two++)
            {
                posList = GetNearByEightSameGemPos(one, two);
                if (posList.Count > 2)//大于2说明有对应的可消除的

                {
                    // posList holds only neighbours, so the cell itself is inserted first and the
                    // hint lights it first.
                    posList.Insert(0, new Vector2(one, two));
                    CoDelegator.Instance.StartCoroutine(SetTipsThree(posList));
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Coroutine run on CoDelegator; the busy check happens only once, at its start. Up to three
    /// cells are lit one after another: each plays its icon's scale tween in reverse and shows the
    /// selection sprite for 0.5 s, then plays it forward for 0.5 s, about 3 s in all. Missing cells
    /// are skipped, and the null checks after each wait cover objects that went away meanwhile.
    /// </summary>
    private IEnumerator SetTipsThree(List<Vector2> list)
    {
        bool isEffectPlaying = PluginSingleton<ThreeMatchGemMgr>.Instance.isPlayingEffect;
        bool isMoving = this.isGemMoving();

        if (!isEffectPlaying && !isMoving)
        {
            int index = 0;
            while (index < list.Count && index < 3)//只要其中三个就可以
            {
                GameObject obj = this.GetObject((int)list[index].x, (int)list[index].y);

                if (obj == null)
                {
                    index++;
                    continue;
                }

                TweenScale tweenScale = obj.GetChildControl<TweenScale>("Spt_Icon");
                GameObject objSpt = obj.GetChildControl<Transform>("Spt_Icon/Spt_Select").gameObject;
                tweenScale.PlayReverse();
                objSpt.SetActive(true);
                yield return new WaitForSeconds(0.5f);
                if (null != tweenScale)
                    tweenScale.PlayForward();
                yield return new WaitForSeconds(0.5f);
                if (null != objSpt)
                    objSpt.SetActive(false);
                index++;
            }
        }
    }

    /// <summary>
    /// Returns the same-type neighbours of a cell counter-clockwise from the right, as the labels
    /// below show; the list is empty when the cell's column is not full. Example: a red cell at
    /// (2,2) with red at (3,2) and (2,1) yields [(3,2),(2,1)].
    /// </summary>
    private List<Vector2> GetNearByEightSameGemPos(int _column, int _row)
    {
        List<Vector2> list = new List<Vector2>();

        if (cellArrary[_column].Count != ROW_COUNT)
        {
            return list;
        }

        if (GetNearByEightSameGemPosCheck(_column + 1, _row, _column, _row))//正右位置
        {
            list.Add(new Vector2(_column + 1, _row));
        }
        if (GetNearByEightSameGemPosCheck(_column + 1, _row + 1, _column, _row))//右上
        {
            list.Add(new Vector2(_column + 1, _row + 1));
        }
        if (GetNearByEightSameGemPosCheck(_column, _row + 1, _column, _row))//正上位置
        {
            list.Add(new Vector2(_column, _row + 1));
        }
        if (GetNearByEightSameGemPosCheck(_column - 1, _row + 1, _column, _row))//左上
        {
            list.Add(new Vector2(_column - 1, _row + 1));
        }
        if (GetNearByEightSameGemPosCheck(_column - 1, _row, _column, _row))//正左位置
        {
            list.Add(new Vector2(_column - 1, _row));
        }
        if (GetNearByEightSameGemPosCheck(_column - 1, _row - 1, _column, _row))//左下
        {
            list.Add(new Vector2(_column - 1, _row - 1));
        }
        if (GetNearByEightSameGemPosCheck(_column, _row - 1, _column, _row))//正下位置
        {
            list.Add(new Vector2(_column, _row - 1));
        }
        if (GetNearByEightSameGemPosCheck(_column + 1, _row - 1, _column, _row))//右下
        {
            list.Add(new Vector2(_column + 1, _row - 1));
        }
        return list;
    }

    /// <summary>
    /// False for positions outside the grid or in a column that is not full. Otherwise the
    /// neighbour matches when both gems exist and have the same name.
    /// </summary>
    private bool GetNearByEightSameGemPosCheck(int _column, int _row, int _columnSrc, int _rowSrc)
    {
        if (_column < 0 || _row < 0 || _column >= COLUMN_COUNT || _row >= ROW_COUNT || cellArrary[_column].Count != ROW_COUNT)
        {
            return false;
        }

        if (_rowSrc < cellArrary[_columnSrc].Count)
        {
            GameObject obj = GetObject(_column, _row);
            GameObject objSrc = GetObject(_columnSrc, _rowSrc);
            if (obj == null || objSrc == null)
            {
                return false;
            }

            if (GetObject(_column, _row).name != GetObject(_columnSrc, _rowSrc).name)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Takes a gem of the given type from the pool, parents it under the column with a reset
    /// transform, and appends it as the column's new top; a full column is left untouched. If the
    /// previous top has not yet moved a full gem size below the column origin, the new gem starts
    /// one size above it so they don't overlap. Example: size 56 and last gem at local y -20; 20
    /// &lt; 56, so the new gem starts at y 36.
    /// </summary>
    private void AddGem(int _columnNum, int _gemType)
    {
        if (cellArrary[_columnNum].Count >= ROW_COUNT)
        {
            return;
        }
        GameObject obj = objectPool.GetObject(objGems[_gemType]);
        Transform parentTrans = objRows[_columnNum].transform;
        Transform gemTrans = obj.transform;
        gemTrans.parent = parentTrans.transform;
        gemTrans.localPosition = Vector3.zero;
        gemTrans.localRotation = Quaternion.identity;
        gemTrans.localScale = Vector3.one;//缩放要设置否则ngui正常，unity会为0不显示
        PhysicalBox dropObject = obj.GetComponent<PhysicalBox>();
        if (cellArrary[_columnNum].Count != 0)
        {
            Vector3 lastPos = cellArrary[_columnNum][cellArrary[_columnNum].Count - 1].transform.localPosition;
            if (lastPos.y * -1 < dropObject.GetSize())//物体的y坐标方向和ngui直观视觉方向相反（显示一个负数）
            {
                Vector3 localPos = new Vector3(lastPos.x, lastPos.y + dropObject.GetSize(), lastPos.z);
                gemTrans.localPosition = localPos;
            }
        }
        obj.SetActive(true);
        // Appended after it is placed, so the list order matches the order gems enter the column.
        cellArrary[_columnNum].Add(obj);
    }

    public void Test()
    {
    }


    /// <summary>
    /// Sets every gem to one alpha and clears its selection sprite, scale tween and link effect. It
    /// is used when a drag starts (dim all) and when it ends (show all).
    /// </summary>
    private void SetAllGemAlpha(float alpha)
    {
        for (int one = 0; one < cellArrary.Count; ++one)//直接赋值全部的
        {
            for (int two = 0; two < cellArrary[one].Count; ++two)
            {
                SetGemAlpha(cellArrary[one][two], alpha);
                cellArrary[one][two].GetChildControl<Transform>("Spt_Icon/Spt_Select").gameObject.SetActive(false);//取消选中效果
                cellArrary[one][two].GetChildControl<TweenScale>("Spt_Icon").PlayReverse();
                UINormalEffect.StopEffect(cellArrary[one][two].GetChildControl<Transform>("Spt_Icon").gameObject);
            }
        }
    }
    /// <summary>
    /// Same reset as SetAllGemAlpha, but gems named _type stay fully visible and the rest are
    /// dimmed. ViewBySelectedStatus calls it first, so old link effects stop before new ones start
    /// and effects don't pile up.
    /// </summary>
    private void SetSameGemAlpha(string _type)
    {

        for (int one = 0; one < cellArrary.Count; ++one)//直接赋值全部的
        {
            for (int two = 0; two < cellArrary[one].Count; ++two)
            {
                if (cellArrary[one][two].name == _type)
                {
                    SetGemAlpha(cellArrary[one][two], ALPHA_SELECTED);
                }
                else
                {
                    SetGemAlpha(cellArrary[one][two], ALPHA_UNSELECTED);
                }
                cellArrary[one][two].GetChildControl<Transform>("Spt_Icon/Spt_Select").gameObject.SetActive(false);//取消选中效果
                cellArrary[one][two].GetChildControl<TweenScale>("Spt_Icon").PlayReverse();
                UINormalEffect.StopEffect(cellArrary[one][two].GetChildControl<Transform>("Spt_Icon").gameObject);
            }
        }
    }
    /// <summary>
    /// Only the alpha is chosen; the icon's RGB is always set to white.
    /// </summary>
    private void SetGemAlpha(GameObject _gemObj, float alpha)
    {
        UISprite gemSprite = _gemObj.GetChildControl<UISprite>("Spt_Icon");
        gemSprite.color = new Color(1, 1, 1, alpha);
    }
    /// <summary>
    /// Touch is allowed only while the last window in the open list is one of the three named
    /// windows.
    /// </summary>
    private bool isEnableTouch()
    {
        List<BaseWindow> winArr = WindowManager.Instance.OnGetAllOpenWindowList();
        return winArr[winArr.Count - 1].windowName == "ThreeMatchWindow" || winArr[winArr.Count - 1].windowName == "CenterTipsWindow" || winArr[winArr.Count - 1].windowName == "WallpaperInfoWindow";
    }

    /// <summary>
    /// Bounds-checked access. A bad column logs an error and a bad row only a log line; both return
    /// null instead of throwing.
    /// </summary>
    public GameObject GetObject(int _column, int _row)
    {
        if (_column < 0 || _column >= cellArrary.Count)
        {
            Debug.LogError("GetObject Error1:" + _column.ToString() + "," + _row.ToString());
            return null;
        }
        if (_row < 0 || _row >= cellArrary[_column].Count)
        {
            Debug.Log("GetObject Error2:" + _column.ToString() + "," + _row.ToString());
            return null;
        }
        return cellArrary[_column][_row];
    }

    /// <summary>
    /// Hit test. It returns the first gem, in column then row order, whose screen point is strictly
    /// within GEM_SIZE_LENGTH of the pointer on both axes, or (-1,-1) when none is. Example: a gem
    /// at screen (300,200) is hit by (320,190) but not by (328,200).
    /// </summary>
    private Vector2 GetSelectedObjectIndexByPos(float x, float y)
    {
        int one = 0;
        int two = 0;

        for (one = 0; one < cellArrary.Count; one++)
        {
            for (two = 0; two < cellArrary[one].Count; two++)
            {
                Vector3 point = uiCamera.WorldToScreenPoint(cellArrary[one][two].transform.position);
                if (point.x - GEM_SIZE_LENGTH < x && point.x + GEM_SIZE_LENGTH > x && point.y - GEM_SIZE_LENGTH < y && point.y + GEM_SIZE_LENGTH > y)
                {
                    return new Vector2(one, two);
                }
            }
        }
        return new Vector2(-1, -1);
    }
    /// <summary>
    /// Ends a drag without removing anything; selectedItem is cleared along with the path, so the
    /// next drag starts with nothing to send.
    /// </summary>
    public void ResetMatchStatus()
    {
        UnityEngine.Debug.Log("ResetMatchStatus");
        SelectedStatusArrary.Clear();
        selectedItem.Clear();
        isInTouch = false;
        curGemType = string.Empty;
    }

    /// <summary>
    /// True when A is one of the eight cells around B: both offsets are within -1..1 and not both
    /// zero. Example: (2,3) against (3,4) is true, while (2,3) against itself or (2,5) is false.
    /// </summary>
    private bool IsNearBy(int _AColumn, int _ARow, int _BColumn, int _BRow)//a在b的周围
    {
        bool isNearBy = false;
        if (_AColumn == _BColumn || _AColumn == _BColumn + 1 || _AColumn == _BColumn - 1)
        {
            if (_ARow == _BRow || _ARow == _BRow + 1 || _ARow == _BRow - 1)
            {
                if (_AColumn != _BColumn || _ARow != _BRow)
                {
                    isNearBy = true;
                }
            }
        }
        return isNearBy;
    }
    /// <summary>
    /// Returns whether the path changed and needs redrawing. The first gem of a drag fixes
    /// curGemType; a later gem joins only if it has that name, is not yet in the path and is
    /// adjacent to the last gem. Moving back onto the second-to-last gem removes the last one.
    /// Example: with path (1,1),(2,2), returning to (1,1) finds it already in the path, so (2,2) is
    /// removed and true is returned.
    /// </summary>
    private bool AddGemToSelectedStatusArrary(int _column, int _row)
    {
        bool isAdd = false;
        bool isNeadView = false;
        if (isPlayingEffect)
        {
            return false;
        }
        if (SelectedStatusArrary.Count == 0)
        {
            isAdd = true;
            curGemType = GetObject(_column, _row).name; //确定选择宝石类型
        }

        if (isAdd || GetObject(_column, _row).name == curGemType)
        {
            // Set to true when the cell is already part of the path.
            bool isNotContains = false;
            for (int i = 0; i < SelectedStatusArrary.Count; i++)
            {
                if (SelectedStatusArrary[i].x == _column && SelectedStatusArrary[i].y == _row)
                {
                    isNotContains = true;
                }
            }
            if (isNotContains == false)
            {
                bool isNearBy = false;
                if (SelectedStatusArrary.Count != 0)
                {
                    if (IsNearBy(_column, _row, (int)SelectedStatusArrary[SelectedStatusArrary.Count - 1].x,
                        (int)SelectedStatusArrary[SelectedStatusArrary.Count - 1].y))
                    {
                        isNearBy = true;
                    }
                }
                else
                {
                    isNearBy = true;
                }
                if (isNearBy)
                {
                    SelectedStatusArrary.Add(new Vector2(_column, _row));
                    // Called with the row, so while tempPuzzles is empty this builds an item from
                    // the gem at that cell.
                    PuzzleItem puzzle = GetPuzzleItem(_column, _row);
                    if (puzzle != null)
                    {
                        selectedItem.Add(puzzle);
                    }
                    isNeadView = true;
                }
            }
        }

        if (SelectedStatusArrary.Count >= 2 && !isNeadView && SelectedStatusArrary[SelectedStatusArrary.Count - 2].x == _column)//如果划到上一个位置，则移除已选择的方块
        {
            if (SelectedStatusArrary[SelectedStatusArrary.Count - 2].y == _row)
            {
                SelectedStatusArrary.RemoveAt(SelectedStatusArrary.Count - 1);
                selectedItem.RemoveAt(selectedItem.Count - 1);
                isNeadView = true;
            }
        }
        return isNeadView;
    }
    /// <summary>
    /// Redraws the whole path: it dims other types, lights every path gem, and gives each gem
    /// except the last a link effect pointing to the next one. Vector2.Angle only gives 0..180
    /// degrees, so the sign comes from the y step. Diagonal steps (equal absolute x and y) use
    /// effectLink02, straight ones effectLink. Example: step (1,-1) gives 45 with y below zero, so
    /// the rotation is -45; step (-1,0) gives 180.
    /// </summary>
    private void ViewBySelectedStatus()
    {
        SetSameGemAlpha(curGemType);
        for (int i = 0; i < SelectedStatusArrary.Count; i++)
        {
            int index_x = (int)SelectedStatusArrary[i].x;
            int index_y = (int)SelectedStatusArrary[i].y;
            GameObject obj = GetObject(index_x, index_y);
            SetGemAlpha(obj, ALPHA_SELECTED);

            if (i + 1 <= SelectedStatusArrary.Count - 1)
            {
                Vector2 v2 = new Vector2(SelectedStatusArrary[i + 1].x, SelectedStatusArrary[i + 1].y);
                v2 -= new Vector2(SelectedStatusArrary[i].x, SelectedStatusArrary[i].y);
                float angle = Vector2.Angle(v2, new Vector2(1, 0));
                UINormalEffect effectLinkObj;

                if (Mathf.Abs(v2.x) == Mathf.Abs(v2.y))
                {
                    effectLinkObj = UINormalEffect.BeginEffect(BaseWindowWrapper<ActivityWindow>.instance, effectLink02, obj.GetChildControl<Transform>("Spt_Icon").gameObject);
                }
                else
                {
                    effectLinkObj = UINormalEffect.BeginEffect(BaseWindowWrapper<ActivityWindow>.instance, effectLink, obj.GetChildControl<Transform>("Spt_Icon").gameObject);
                }

                if (v2.y < 0)
                {
                    effectLinkObj.gameObject.transform.rotation = Quaternion.Euler(0, 0, -angle);
                }
                else
                {
                    effectLinkObj.gameObject.transform.rotation = Quaternion.Euler(0, 0, angle);
                }
            }
            // On every redraw each path gem also shows its selection sprite, plays its tween
            // forward and plays its sound.
            OnPlayerEffect(obj);

        }
    }

    private void OnPlayerEffect(GameObject _obj)
    {
        _obj.GetChildControl<Transform>("Spt_Icon/Spt_Select").gameObject.SetActive(true);//显示选中效果
        _obj.GetChildControl<TweenScale>("Spt_Icon").PlayForward();
        _obj.GetComponent<UIWidgetSound>().PlaySound();
    }

    #region 点亮方块
    /// <summary>
    /// Sends the selected items in path order; nothing is removed locally until
    /// OnSureDismissSelectedGem runs.
    /// </summary>
    private void PrepareDismissSelectedGem()
    {
        Send_C1761_Puzzle_Link(selectedItem);
    }
    /// <summary>
    /// Stores the server's drops for the refill, then pools the linked gems. The objects are
    /// collected first because PoolObject removes each from its column list, which shifts the rows
    /// above it. With path (0,1),(0,2), removing (0,1) moves the old (0,2) to row 1, so a second
    /// lookup by index would hit the wrong gem. Then the drag state is cleared and AddToFull drops
    /// the replacements.
    /// </summary>
    public void OnSureDismissSelectedGem(List<PuzzleItem> _dropPuzzles)
    {
        tempPuzzles = _dropPuzzles;
        List<GameObject> needPoolObj = new List<GameObject>();
        for (int i = 0; i < SelectedStatusArrary.Count; i++)
        {
            int xIndex = (int)SelectedStatusArrary[i].x;
            int yIndex = (int)SelectedStatusArrary[i].y;
            needPoolObj.Add(GetObject(xIndex, yIndex));
        }
        for (int j = 0; j < SelectedStatusArrary.Count; j++)
        {
            int xIndex = (int)SelectedStatusArrary[j].x;
            int yIndex = (int)SelectedStatusArrary[j].y;
            PoolObject(xIndex, yIndex, needPoolObj[j]);
        }
        ResetMatchStatus();
        AddToFull();
    }
    #endregion
    /// <summary>
    /// Polled input step. It returns early when another window is on top, counts idle calls to show
    /// a hint, and ignores the mouse while gems move or an effect plays. While the button is held
    /// it acts only on a full board, inside the corner gems' screen bounds widened by
    /// GEM_SIZE_LENGTH; with no link times left it offers a purchase instead. On release, a path of
    /// three or more is sent to the server.
    /// </summary>
    public void InputListener()
    {
        if (!isEnableTouch())
        {
            return;
        }
        // Counts every call, pressed or not; a press resets it, so a hint needs more than 100
        // calls without a press.
        timer++;
        if (timer > 100)
        {
            timer = 0;
            if (isGemMoving() || isPlayingEffect)
            {
                return;
            }
            TipsThree();
        }

        bool MouseButtonDown = Input.GetMouseButton(0);
        if (isGemMoving() || isPlayingEffect)
        {
            return;
        }
        if (MouseButtonDown)
        {
            timer = 0;
            for (int i = 0; i < cellArrary.Count; i++)
            {
                if (cellArrary[i].Count != ROW_COUNT)
                {
                    return;
                }
            }
            // The full-board check just above means all four corner gems exist for these lookups.
            Vector3 pos_left_top = uiCamera.WorldToScreenPoint(GetObject(0, 0).transform.position);
            Vector3 pos_left_bottom = uiCamera.WorldToScreenPoint(GetObject(0, ROW_COUNT - 1).transform.position);
            Vector3 pos_right_top = uiCamera.WorldToScreenPoint(GetObject(COLUMN_COUNT - 1, 0).transform.position);
            Vector3 pos_right_bottom = uiCamera.WorldToScreenPoint(GetObject(COLUMN_COUNT - 1, ROW_COUNT - 1).transform.position);
            float x_left = pos_left_top.x < pos_left_bottom.x ? pos_left_top.x : pos_left_bottom.x;
            float x_right = pos_right_top.x > pos_right_bottom.x ? pos_right_top.x : pos_right_bottom.x;
            float y_top = pos_left_top.y < pos_left_bottom.y ? pos_left_top.y : pos_left_bottom.y;
            float y_bottom = pos_right_top.y <= pos_left_bottom.y ? pos_left_bottom.y : pos_left_top.y;
            if (Input.mousePosition.x <= x_left - GEM_SIZE_LENGTH || Input.mousePosition.y <= y_top - GEM_SIZE_LENGTH
                || Input.mousePosition.x >= x_right + GEM_SIZE_LENGTH || Input.mousePosition.y >= y_bottom + GEM_SIZE_LENGTH)
            {
                return;
            }

            // With no times left: at the top VIP level with every purchasable time already bought,
            // only a notice is shown; otherwise OnBuyTimes picks between a VIP prompt and the buy
            // window. Either way the press selects nothing.
            if (panelInfo.times <= 0)
            {
                RefVIP vip = Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
                if (Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel.IsMaxLv && vip.BuyPuzzleLinkTimes <= panelInfo.boughtTimes)
                {
                    GameMessage.ShowSystemNotice(GameMessage.GetLang("threeMatchUnEnoughLinkTime"), MessageWindowType.FlyUp);
                    return;
                }
                OnBuyTimes();
                return;
            }

            Vector2 indexVector = GetSelectedObjectIndexByPos(Input.mousePosition.x, Input.mousePosition.y);
            int index_x = (int)indexVector.x;
            int index_y = (int)indexVector.y;
            if (index_x >= 0 && index_y >= 0)
            {
                // The first hit of a press dims the whole board once; later hits in the same press
                // only extend or trim the path.
                if (!isInTouch && !isPlayingEffect)
                {
                    isInTouch = true;
                    Debug.Log("StartSelect");
                    SetAllGemAlpha(ALPHA_UNSELECTED);
                }

                if (AddGemToSelectedStatusArrary(index_x, index_y))
                {
                    ViewBySelectedStatus();
                }
            }
        }
        else
        {
            if (isInTouch)//手指从按下状态下抬起来
            {
                SetAllGemAlpha(ALPHA_SELECTED);
                // A link needs at least three gems; fewer just ends the drag with the board fully
                // shown again.
                if (SelectedStatusArrary.Count < 3)
                {
                    ResetMatchStatus();
                    return;
                }
                else
                {
                    isInTouch = false;
                    // Set before the request is sent, so input and hints stay blocked while the
                    // link is processed.
                    isPlayingEffect = true;
                    PrepareDismissSelectedGem();
                }
            }
        }
    }


    /// <summary>
    /// Clears the gem's selection sprite and effect, then removes it from its column by reference,
    /// so every gem above it moves down one index. With isNotUsePool set, the gem is deactivated
    /// and detached instead of being returned to the pool.
    /// </summary>
    private void PoolObject(int _column, int _row, GameObject obj)
    {
        obj.GetChildControl<Transform>("Spt_Icon/Spt_Select").gameObject.SetActive(false);//取消选中效果
        UINormalEffect.StopEffect(obj.GetChildControl<Transform>("Spt_Icon").gameObject);//取消特效
        cellArrary[_column].Remove(obj);//先删除掉放到对象池内暂存
        if (isNotUsePool)
        {
            obj.SetActive(false);
            obj.transform.parent = null;
        }
        else
        {
            objectPool.PoolObject(obj);
        }
    }
    private void LogCellArray()
    {
        for (int one = 0; one < cellArrary.Count; one++)
        {
            for (int two = 0; two < cellArrary[one].Count; two++)
            {
                Debug.Log("LogCellArray:" + one.ToString() + "," + two.ToString() + "|" + GetObject(one, two).name);
            }
        }
    }
    /// <summary>
    /// True while any gem's PhysicalBox reports a non-zero speed; touch and hints wait until this
    /// is false.
    /// </summary>
    private bool isGemMoving()
    {
        for (int one = 0; one < cellArrary.Count; one++)
        {
            for (int two = 0; two < cellArrary[one].Count; two++)
            {
                PhysicalBox drrop = GetObject(one, two).GetComponent<PhysicalBox>();
                if (drrop.GetSpeed() != 0f)
                {
                    return true;
                }
            }
        }
        return false;
    }
    /*校验cellarray是否出问题(理论不应该存在)*/
    private void VerifyCellArray()
    {
        // Single pass over each column comparing adjacent pairs once each. When a gem is higher in
        // world space than the one after it, their types (name and sprite) are swapped, not the
        // objects, so each object keeps its place and list slot.
        for (int one = 0; one < cellArrary.Count; one++)
        {
            for (int two = 0; two < cellArrary[one].Count - 1; two++)
            {
                if (cellArrary[one][two].transform.position.y > cellArrary[one][two + 1].transform.position.y)
                {
                    GameObject p1 = cellArrary[one][two];
                    GameObject p2 = cellArrary[one][two + 1];
                    int p1Type = GetCellType(p1);
                    int p2Type = GetCellType(p2);
                    SetCellType(one, two, p2Type);
                    SetCellType(one, two + 1, p1Type);
                    Debug.LogWarning(string.Format("VerifyCellArray CellArray Error Be Fixed P1={0},{1}", one, two));
                }
            }
        }
    }
    /// <summary>
    /// Retypes a gem in place by copying the prefab's name and its icon's sprite name; the gem's
    /// other components are left as they are.
    /// </summary>
    private void SetCellType(int _column, int _row, int _gemType)//修改在cellArrary的gameObject类型
    {
        GameObject obj = GetObject(_column, _row);
        obj.name = objGems[_gemType].name;
        UISprite CopySprite = objGems[_gemType].GetChildControl<UISprite>("Spt_Icon");
        obj.GetChildControl<UISprite>("Spt_Icon").spriteName = CopySprite.spriteName;
    }
    /// <summary>
    /// Finds the prefab index whose name equals the gem's name; logs an error and returns -1 when
    /// none matches.
    /// </summary>
    private int GetCellType(GameObject obj)
    {
        for (int one = 0; one < objGems.Length; one++)
        {
            if (objGems[one].name == obj.name)
            {
                return one;
            }
        }
        Debug.LogError("GetCellType Error");
        return -1;
    }

    /// <summary>
    /// The server's drop list in tempPuzzles is used up one item per call, taking the first entry
    /// whose x matches the column. If the list is not empty but has no entry for this column, null
    /// is returned. When the list is empty, the item describes the gem already at (col, row).
    /// </summary>
    public PuzzleItem GetPuzzleItem(int col, int row = 0)
    {
        // Only kept in the branch that reads the board; the server branch returns a list entry or
        // null instead.
        PuzzleItem puzzleItem = new PuzzleItem();
        if (tempPuzzles.Count != 0)
        {
            for (int i = 0; i < tempPuzzles.Count; i++)
            {
                puzzleItem = tempPuzzles[i];
                if (puzzleItem.x == col)
                {
                    // Returning right after the removal means the changed list is not iterated
                    // further.
                    tempPuzzles.Remove(puzzleItem);
                    return puzzleItem;
                }
            }
            return null;
        }
        else
        {
            GameObject obj = GetObject(col, row);
            // The colour comes from the gem's name through GrtObjColor; x and y record the cell.
            puzzleItem.color = GrtObjColor(obj.name);
            puzzleItem.x = col;
            puzzleItem.y = row;
        }
        return puzzleItem;
    }

    /// <summary>
    /// Maps the four prefab names to colours; any other name falls back to White.
    /// </summary>
    private PuzzleColor GrtObjColor(string _name)
    {
        switch (_name)
        {
            case "Prefab_Type0":
                return PuzzleColor.White;
            case "Prefab_Type1":
                return PuzzleColor.Blue;
            case "Prefab_Type2":
                return PuzzleColor.Purple;
            case "Prefab_Type3":
                return PuzzleColor.Red;
        }
        return PuzzleColor.White;
    }
    /// <summary>
    /// Buying is possible while the VIP level's BuyPuzzleLinkTimes is greater than boughtTimes.
    /// Example: an allowance of 3 with boughtTimes 3 leaves none; at the top level that shows a
    /// notice, below it a prompt whose confirm opens the recharge window. Otherwise the buy window
    /// opens.
    /// </summary>
    public void OnBuyTimes()
    {
        RefVIP vip = Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
        int vipCanBuy = vip.BuyPuzzleLinkTimes;
        bool isNotEnoughVip = vipCanBuy <= panelInfo.boughtTimes;
        if (isNotEnoughVip)
        {
            if (vip.IsMaxLv)
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("threeMatchLinkTimesNotEnough"), MessageWindowType.SystemPrompt);
            }
            else
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
               GameMessage.GetLang("threeMatchNotEnoughVIP"),
               GameMessage.GetLang("Cancel"),
               GameMessage.GetLang("GotoNow"),
               UnityEngineExtends.DoNothing,
               DefaultOpen.OpenRechargeWindow,
               false);
            }
        }
        else
        {
            BaseWindowWrapper<ThreeMatchTimeBuyWindow>.Open();
        }
    }
    /// <summary>
    /// On the unlock message the puzzle info is requested again; S1760_Puzzle_ReqInfo handles the
    /// reply.
    /// </summary>
    private void OnUnLockPuzzleLint(params object[] _objs)
    {
        Send_C1760_Puzzle_ReqInfo();
    }

    #region 协议回调


    /// <summary>
    /// isOpen is true only for a success result; isGameObjectPoolInit is cleared on every reply.
    /// </summary>
    private void S1760_Puzzle_ReqInfo(NetworkPacket _msg)
    {
        c2g.S_Puzzle_ReqInfo.data data = _msg.GetPacketData<c2g.S_Puzzle_ReqInfo.data>();
        isOpen = data.result == GeneralErrorResult.GENERAL_SUCCESS ? true : false;
        isGameObjectPoolInit = false;
    }

    /// <summary>
    /// On success nowHitTimes is set to the number of dropped puzzles in the reply; the list itself
    /// is not stored here.
    /// </summary>
    private void C1761_Puzzle_Link(NetworkPacket _msg)
    {
        c2g.S_Puzzle_Link.data data = _msg.GetPacketData<c2g.S_Puzzle_Link.data>();
        if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            panelInfo.nowHitTimes = data.dropPuzzles.Count;
        }
    }

    /// <summary>
    /// Same update as C1761_Puzzle_Link for the crystal link reply; on failure nothing changes.
    /// </summary>
    private void S1762_Puzzle_CrystalLink(NetworkPacket _msg)
    {
        c2g.S_Puzzle_CrystalLink.data data = _msg.GetPacketData<c2g.S_Puzzle_CrystalLink.data>();
        if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
        {
            panelInfo.nowHitTimes = data.dropPuzzles.Count;
        }
    }

    private void S1764_Puzzle_GetRankList(NetworkPacket _msg)
    {
        c2g.S_Puzzle_GetRankList.data data = _msg.GetPacketData<c2g.S_Puzzle_GetRankList.data>();
        panelInfo.SetRank(data.ranks);
    }

    /// <summary>
    /// Besides the prize log, the reply carries the last link's count and score, which overwrite
    /// nowHitTimes and nowAddScore.
    /// </summary>
    private void C1765_Puzzle_GetPrizeLogList(NetworkPacket _msg)
    {
        c2g.S_Puzzle_GetPrizeLogList.data data = _msg.GetPacketData<c2g.S_Puzzle_GetPrizeLogList.data>();
        panelInfo.getLinkLogPrize(data.prizes);

        panelInfo.nowHitTimes = data.lastLinkNum;
        panelInfo.nowAddScore = data.lastScore;
    }

    /// <summary>
    /// Replaces rather than appends the pending drops; the next refill takes them column by column
    /// through GetPuzzleItem.
    /// </summary>
    private void S1767_Puzzle_ClearPuzzles(NetworkPacket _msg)
    {
        c2g.S_Puzzle_ClearPuzzles.data data = _msg.GetPacketData<c2g.S_Puzzle_ClearPuzzles.data>();
        tempPuzzles = data.newPuzzles;
    }

    /// <summary>
    /// InputListener and OnBuyTimes check these values before allowing a link or a purchase.
    /// </summary>
    private void S1768_Puzzle_LinkTimesUpdate(NetworkPacket _msg)
    {
        c2g.S_Puzzle_LinkTimesUpdate.data data = _msg.GetPacketData<c2g.S_Puzzle_LinkTimesUpdate.data>();
        panelInfo.times = data.times;
        panelInfo.boughtTimes = data.boughtTimes;
    }

    /// <summary>
    /// Only the blue, red and purple scores are passed on.
    /// </summary>
    private void S1769_Puzzle_ScoreUpdate(NetworkPacket _msg)
    {
        c2g.S_Puzzle_ScoreUpdate.data data = _msg.GetPacketData<c2g.S_Puzzle_ScoreUpdate.data>();
        panelInfo.SetScore(data.blue, data.red, data.purple);
    }

    private void S176a_Puzzle_TreasureBoxUpdate(NetworkPacket _msg)
    {
        c2g.S_Puzzle_TreasureBoxUpdate.data data = _msg.GetPacketData<c2g.S_Puzzle_TreasureBoxUpdate.data>();
        panelInfo.boxList = data.boxes;
    }

    private void S176b_Puzzle_LinkPrizeUpdate(NetworkPacket _msg)
    {
        c2g.S_Puzzle_LinkPrizeUpdate.data data = _msg.GetPacketData<c2g.S_Puzzle_LinkPrizeUpdate.data>();
        panelInfo.GetLinkPrzie(data.prize);
    }
    #endregion


    #region 协议请求
    /// <summary>
    /// Each Send_ method builds its packet with the matching make_ helper and sends it on
    /// Launch.session; replies arrive through the handlers registered in Init.
    /// </summary>
    public void Send_C1760_Puzzle_ReqInfo()
    {
        Launch.session.Send(make_C1760_Puzzle_ReqInfo.Make());
    }

    /// <summary>
    /// linkedPuzzles is the drag path's items in order, as passed by PrepareDismissSelectedGem.
    /// </summary>
    public void Send_C1761_Puzzle_Link(List<PuzzleItem> linkedPuzzles)
    {
        Launch.session.Send(make_C1761_Puzzle_Link.Make(linkedPuzzles));
    }

    public void Send_C1762_Puzzle_CrystalLink()
    {
        Launch.session.Send(make_C1762_Puzzle_CrystalLink.Make());
    }
    public void Send_C1763_Puzzle_BuyLinkTimes(int buyNum)
    {
        Launch.session.Send(make_C1763_Puzzle_BuyLinkTimes.Make(buyNum));
    }
    public void Send_C1764_Puzzle_GetRankList()
    {
        Launch.session.Send(make_C1764_Puzzle_GetRankList.Make());
    }

    public void Send_C1765_Puzzle_GetPrizeLogList()
    {
        Launch.session.Send(make_C1765_Puzzle_GetPrizeLogList.Make());
    }

    public void Send_C1766_Puzzle_OpenTreasureBox(PuzzleColor color, int index)
    {
        Launch.session.Send(make_C1766_Puzzle_OpenTreasureBox.Make(color, index));
    }
    #endregion
}
