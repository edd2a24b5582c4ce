/*
 * Closes a Lua-driven pop-up when the first touch ends outside the rectangle of the "Widget"
 * child. It does this by calling OnHide from the attached LuaComponent's table, passing the table
 * as the argument.
 */
using UnityEngine;
using LuaInterface;

public class UIWeekAwardPoolHide : MonoBehaviour
{

	public LuaComponent lua;
	UIWidget widget;

	void Start()
	{
		lua = transform.GetComponent<LuaComponent>();
		widget = transform.Find("Widget").GetComponent<UIWidget>();
	}


	void Update()
	{
		if (Input.touchCount > 0)
		{
			Touch touch = Input.GetTouch(0);
			// Only the end of the first touch is checked, so a tap counts where the finger lifts.
			if (touch.phase == TouchPhase.Ended)
			{
				TouchInUI(Input.GetTouch(0).position);
			}
		}
	}

	void TouchInUI(Vector3 pos)
	{
		if(widget == null)
		{
			return;
		}

		if(UICamera.mainCamera == null)
		{
			return;
		}

		Vector3 screenPos = UICamera.mainCamera.WorldToScreenPoint(widget.transform.position);

		// The widget's width and height are used directly as screen pixels around its projected
		// centre. For example, a centre at (400,300) with width 200 accepts x from 300 to 500.
		if(pos.x < screenPos.x - widget.width/2 ||
			pos.x > screenPos.x + widget.width/2 ||
			pos.y < screenPos.y - widget.height/2 ||
			pos.y > screenPos.y + widget.height/2)
		{
			HideFunc();
		}
	}


	void HideFunc()
	{
		// The table's OnHide entry is cast with as LuaFunction, so a missing or non-function entry
		// gives null.
		LuaFunction fun = lua.table["OnHide"] as LuaFunction;
		fun.Call(new object[] { lua.table });
	}
}
