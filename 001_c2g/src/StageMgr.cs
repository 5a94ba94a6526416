using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads one stage at a time: the old stage's object goes, and a new object named after the scene
/// gets the stage's component (LoginStage for GameStage.Login, CityStage for GameStage.City...).
/// </summary>
public class StageMgr : Singleton<StageMgr>
{
    public GameStage GameScene = GameStage.Launch;
    public bool isLoading = false;
    public int progress = 0;
    public Stage curStage;

    public void LoadStage(GameStage _stage, string _sceneName, bool _showLoading = true)
    {
        isLoading = true;
        GameScene = _stage;
        SetProgress(0);
        if (_stage == GameStage.Login && curStage != null)
        {
            // Back to the login (a logout): the windows of the stage left go with it.
            foreach (BaseWindow open in WindowManager.Instance.OnGetAllOpenWindowList())
            {
                open.DoClose();
            }
        }
        if (_showLoading)
        {
            BaseWindowWrapper<LoadingWindow>.Open();
        }
        Launch.Coroutine(Co_LoadStage(_stage, _sceneName));
    }

    private IEnumerator Co_LoadStage(GameStage _stage, string _sceneName)
    {
        if (curStage != null)
        {
            Object.Destroy(curStage.gameObject);
            curStage = null;
        }
        yield return null;

        GameObject go = new GameObject(string.IsNullOrEmpty(_sceneName) ? _stage.ToString() : _sceneName);
        Type type = Type.GetType(_stage + "Stage");
        if (type == null)
        {
            Debug.LogError("No stage for " + _stage);
            yield break;
        }
        // The scene's file is art that is not here: the blank scene holds the main camera every scene
        // holds, and it goes with the stage.
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        camera.transform.parent = go.transform;
        if (_stage == GameStage.Guild)
        {
            // The guild hall's blank scene: the camera turns on the GuildCamera rig, and the seven
            // buildings GuildStage enters (BD_00..BD_06) are blank shapes with their name points,
            // in front of the camera as the hall opens (it looks down -z).
            GameObject rig = new GameObject("GuildCamera");
            rig.transform.parent = go.transform;
            camera.transform.parent = rig.transform;
            for (int i = 0; i < 7; i++)
            {
                GameObject building = new GameObject("BD_0" + i);
                building.AddComponent<BoxCollider>();
                building.transform.parent = go.transform;
                new GameObject("Name").transform.parent = building.transform;
                building.transform.position = new Vector3(0, 0, -10);
            }
        }
        if (_stage == GameStage.Dungeon)
        {
            // A fight's blank scene: its ground (G_Collider), a flat field at the scene's centre on
            // the ground layer, and the input listener that moves the leader where it is touched.
            GameObject ground = new GameObject("G_Collider");
            ground.layer = Layer.Ground;
            ground.AddComponent<BoxCollider>().size = new Vector3(1000f, 0f, 1000f);
            ground.transform.parent = go.transform;
            go.AddComponent<PlayerInputListenerEx>();
        }
        curStage = go.AddComponent(type) as Stage;
    }

    public void OnStageLoaded(Stage _stage)
    {
        if (_stage == curStage)
        {
            SetProgress(100);
            isLoading = false;
            // The loading screen goes, and what waited for it (the TD defence's camera tour) runs.
            if (WindowManager.Instance != null && BaseWindowWrapper<LoadingWindow>.instance.hasOpen)
            {
                BaseWindowWrapper<LoadingWindow>.Close();
            }
        }
    }

    public void SetProgress(int _progress)
    {
        progress = _progress;
        WinMsg.SendMsg(WinMsgType.UpdateLoadingProgress, _progress);
    }
}
