using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>The map: a strip wider than the screen that scrolls sideways from the saved
		/// offset (its start is x 0, the offset's default), with its end and the screen's limits.</summary>
		[Level]
		public static void mainMap()
		{
			Camera cam = Cam();
			tk2dSpriteCollectionData art = Collection("map", "village");
			TouchFoodMove map = Sprite("Map", art, "map", null, 0, 240).gameObject.AddComponent<TouchFoodMove>();
			map.isMap = true;
			map.ThisIsItem = true;
			map.Cam = cam;
			Sprite("Village", art, "village", map.transform, 160, 0);
			map.EndIcon = Obj("MapEnd", map.transform, 960, 0).transform;
			map.RightLimit = Obj("RightLimit", null, 320, 240).transform;
			map.LimitUp = Obj("LimitUp", null, 160, 480).transform;
			map.LimitDown = Obj("LimitDown", null, 160, 0).transform;
		}
	}
}
