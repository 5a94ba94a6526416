/*
 * Shows one shared text tooltip beside a UI object. It loads the tooltip prefab under the
 * WindowManager on first use and reuses that object afterwards. The public ShowTips overloads go
 * through the private ShowTips, which fades the tooltip in, or fades it out and hides it when the
 * parent or text is null. They then set the label text and call ResetPivot to place the tooltip
 * next to the parent inside the panel view.
 */
using System.Text;

using UnityEngine;

public class FontToolTips : Singleton<FontToolTips>
{
	private GameObject tipsObject;
	private UISprite tipsBg;
	private TweenAlpha tweenTip;
	public UILabelEx tipsLabel;
	private Vector3 offset = Vector3.zero;

	private bool ShowTips(GameObject _parent, object _skill)
	{
		if (tipsObject == null)
		{
			// UI를 로드한다;
			GameObject prefab = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>("GameTips.prefab");

			tipsObject = NGUITools.AddChild(WindowManager.Instance.gameObject, prefab);

			// If adding the prefab fails, tipsObject stays null, so the next call tries the load
			// again.
			if (tipsObject == null)
			{
				return false;
			}

			// 필수 UI 요소 설정;
			tipsLabel = tipsObject.GetChildControl<UILabelEx>("Lbl_Tips");
			tipsBg = tipsObject.GetChildControl<UISprite>("Spt_Bg");

			if (tipsLabel == null)
			{
				return false;
			}
		}

		if (_parent == null || _skill == null)
		{
			// A null parent or content fades the tooltip out over 0.15 seconds, and HideGameObject
			// deactivates it when the fade ends.
			tweenTip = TweenAlpha.Begin(tipsObject, 0.15f, 0);
			EventDelegate.Add(tweenTip.onFinished, HideGameObject);
			return false;
		}

		// 활성화;
		tipsObject.SetActive(true);

		// 알파값 업데이트;
		tweenTip = TweenAlpha.Begin(tipsObject, 0.15f, 1);
		// Removing the hide callback stops a fade-out that is still running from deactivating the
		// tooltip now being shown. Starting from alpha 0 makes every show fade in fully.
		EventDelegate.Remove(tweenTip.onFinished, HideGameObject);
		tweenTip.from = 0;

		return true;
	}

	private void ResetPivot(GameObject _parent, UIWidget.Pivot _pivot)
	{
		Vector2 v2 = NGUIMath.GetPivotOffset(_pivot);
		// The label pivot mirrors the given one. For example, Top has offset (0.5, 1), which
		// mirrors to (0.5, 0), that is Bottom, so the tooltip grows away from the parent.
		tipsLabel.pivot = NGUIMath.GetPivot(Vector2.one - v2);

		// 업데이트;
		tipsLabel.Update();
		tipsBg.Update();

		Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(_parent.transform);
		UIWidget widget = _parent.GetComponent<UIWidget>();
		Vector2 v2ps = Vector2.zero;
		if (widget != null)
		{
			v2ps = NGUIMath.GetPivotOffset(widget.pivot);
		}
		offset.x = _parent.transform.position.x + bounds.size.x * (v2.x - v2ps.x);
		offset.y = _parent.transform.position.y + bounds.size.y * (v2.y - v2ps.y);
		tipsObject.transform.position = offset;
		offset = tipsObject.transform.localPosition;

		// 최종 보정 처리;
		Vector2 viewport = UIPanel.Find(tipsObject.transform).GetViewSize();
		// Clamping keeps the background inside the panel view. For example, a view 1280 wide with
		// a background 200 wide and v2.x of 0.5 allows x from -540 to 540.
		offset.x = Mathf.Clamp(offset.x, -viewport.x * 0.5f + tipsBg.width * (1 - v2.x), viewport.x * 0.5f - tipsBg.width * v2.x);
		offset.y = Mathf.Clamp(offset.y, -viewport.y * 0.5f + tipsBg.height * (1 - v2.y), viewport.y * 0.5f - tipsBg.height * v2.y);

		tipsObject.transform.localPosition = offset;

		// 잡음;
		tipsLabel.transform.localPosition = Vector3.zero;
	}

	public void ShowTips(GameObject _parent, string _text, UIWidget.Pivot _pivot)
	{
		if (ShowTips(_parent, _text))
		{
			tipsLabel.text = _text;
			ResetPivot(_parent, _pivot);
		}
	}

	public void ShowTips(GameObject _parent, UIWidget.Pivot _pivot, params string[] _tips)
	{
		if (ShowTips(_parent, _tips))
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i != _tips.Length; i++)
			{
				stringBuilder.Append(_tips[i]);
				// Line breaks go only between entries, so two tips become two lines with no
				// trailing break.
				if (i < _tips.Length - 1)
				{
					stringBuilder.AppendLine();
				}
			}
			tipsLabel.text = stringBuilder.ToString();
			ResetPivot(_parent, _pivot);
		}
	}

	private void HideGameObject()
	{
		tipsObject.SetActive(false);
	}
}
