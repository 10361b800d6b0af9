/*
 * Holds one map: its background image, fetched by number from MapFactory, and a fixed table of 20
 * item-object slots. Slots start empty (null) and are filled through SetMapObject. GetMapObject
 * and SetMapObject both ignore indexes outside 0 to 19, returning null or doing nothing.
 * DrawMapImage copies the 512x320 map picture onto a target bitmap.
 */
using System.Drawing.Imaging;

namespace QuizGameBase
{
	public class MapData
	{
		private const int MAX_OBJ = 20;

		private const int MAP_WIDTH = 512;

		private const int MAP_HEIGHT = 320;

		private MapItemObject[] objMaps;

		private BitMapImage8Bit bmpImage;

		private int intPlaceNum;

		/// <summary>
		/// Reports the table size, 20, not how many slots are filled.
		/// </summary>
		public int ItemObjectNumber
		{
			get
			{
				return this.objMaps.Length;
			}
		}

		public MapData(int number, ColorPalette pal)
		{
			this.intPlaceNum = number;
			this.bmpImage = MapFactory.GetImage(number, pal);
			this.objMaps = new MapItemObject[20];
		}

		public MapItemObject GetMapObject(int index)
		{
			if (index < 0)
			{
				return null;
			}
			if (this.objMaps.Length <= index)
			{
				return null;
			}
			return this.objMaps[index];
		}

		public void SetMapObject(MapItemObject mobj, int index)
		{
			// A null object is ignored, so a slot cannot be cleared back to null through this
			// method.
			if (mobj == null)
			{
				return;
			}
			if (index < 0)
			{
				return;
			}
			if (this.objMaps.Length <= index)
			{
				return;
			}
			this.objMaps[index] = mobj;
		}

		/// <summary>
		/// Fills every slot with a blank MapItemObject, then gives slots 0 to 2 icon kinds and
		/// positions, and attaches six EventObject entries to slot 0.
		/// </summary>
		private void TestCreateMapObj()
		{
			for (int i = 0; i < this.objMaps.Length; i++)
			{
				this.objMaps[i] = new MapItemObject();
			}
			this.objMaps[0] = new MapItemObject();
			this.objMaps[0].IconKind = 0;
			this.objMaps[0].PutX = 100;
			this.objMaps[0].PutY = 100;
			EventObject[] array = new EventObject[6];
			array[0] = new EventObject(2, new int[]
			{
				2009,
				2005,
				1503,
				302,
				804
			}, 1, 2, 0, 1, 2, 0, 0);
			array[1] = new EventObject(1, new int[]
			{
				2009,
				2005,
				1503,
				302,
				804
			}, 3, 0, 0, 1, 0, 2, 0);
			array[2] = new EventObject(1, new int[]
			{
				2008,
				1906,
				1503,
				302,
				804
			}, 3, 0, 0, 1, 0, 2, 0);
			array[3] = new EventObject(5, new int[]
			{
				100,
				101,
				102,
				103,
				104
			}, 4, 5, 0, 0, 0, 0, 0);
			array[4] = new EventObject(8, new int[]
			{
				100,
				101,
				102,
				103,
				104
			}, 0, 0, 0, 1, 1, 0, 0);
			array[5] = new EventObject(8, new int[]
			{
				100,
				101,
				102,
				103,
				104
			}, 0, 0, 0, 1, 1, 0, 0);
			this.objMaps[0].Events = array;
			this.objMaps[1] = new MapItemObject();
			this.objMaps[1].IconKind = 1;
			this.objMaps[1].PutX = 220;
			this.objMaps[1].PutY = 100;
			this.objMaps[2] = new MapItemObject();
			this.objMaps[2].IconKind = 3;
			this.objMaps[2].PutX = 100;
			this.objMaps[2].PutY = 180;
		}

		public void DrawMapImage(System.Drawing.Bitmap bmpBack, int setX, int setY)
		{
			// Copies from the image's top-left corner, so only its first 512x320 pixels appear,
			// placed at (setX, setY).
			this.bmpImage.bmpCopy(bmpBack, setX, setY, 0, 0, 512, 320);
		}
	}
}
