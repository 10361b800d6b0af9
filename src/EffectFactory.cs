/*
 * Builds battle animations from integer ids. Two tables fill an existing EffectManager with the
 * AnimeStay and AnimeLine entries for an id; the second table uses the same ids but places most
 * entries on the opposite side of the screen. A third method maps ids to 8-bit bitmaps bound to a
 * palette. The last method builds a whole EffectManager for a battle state, and it shows how the
 * pieces combine: it loads a bitmap, passes it to the EffectManager constructor, and only then
 * adds entries. Every method is static and keeps nothing between calls. An id that no switch lists
 * is skipped without error: the two tables add nothing, and GetEffectResource returns null.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase
{
	/// <summary>
	/// Declares no fields or instance members, so its four builders are called through the class
	/// name and share no state.
	/// </summary>
	public class EffectFactory
	{
		/// <summary>
		/// Adds the entries for id Num to the caller's effect, in the order the calls are written.
		/// In CreateBattleEffect a manager is built around a bitmap before entries are added, and
		/// here effect comes from the caller already built. There is no default case, so unlisted
		/// ids add nothing and return at once; this includes 16 to 19, 24 to 28, 33, 34, 36 to 39,
		/// 41, 43 to 46, 48 to 50, 56, 59 and 61. effect is only used inside a matching case.
		/// </summary>
		public static void RegistEffectAttack(int Num,EffectManager effect)
		{
			switch(Num)
			{
				// A single AnimeStay at (382,240). In both tables the AnimeStay's two integers
				// usually equal the last two integers of its AnimeObject (here 4,5 and 4,5). The
				// cases that break this are noted where they appear.
				case 0:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(256,0),new Size(64,64),4,5)));
					break;
				// An AnimeLine runs leftward from (382,264) to (72,264), a distance of 310 along
				// x. It is followed by a 64 by 64 AnimeStay at (48,240). The line's own
				// AnimeObject is 32 by 32 with the pair 2,2.
				case 1:
					effect.AddEffect(
						new AnimeLine(new Point(382,264),new Point(72,264),12,2,new AnimeObject(new Point(0,0),new Size(32,32),2,2))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(64,64),new Size(64,64),4,5)));
					break;
				// Has the same two-step shape as case 1. The line runs at y 256 with a 48 by 48
				// object and pair 12,4, and the stay takes its object from point (0,48).
				case 2:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(72,256),12,4,new AnimeObject(new Point(0,0),new Size(48,48),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(0,48),new Size(64,64),4,5)));
					break;
				// Adds five AnimeStay entries, all at x 32. The second and fourth use 1,500 on the
				// AnimeStay but 0,500 on the AnimeObject. The third sits at y 184 with a 96 by 128
				// object, while the rest sit at y 248 with 96 by 64 objects; 184 + 128 and 248 +
				// 64 both come to 312.
				case 3:
					effect.AddEffect(new AnimeStay(new Point(32,248),3,3,new AnimeObject(new Point(0,0),new Size(96,64),3,3)));
					effect.AddEffect(new AnimeStay(new Point(32,248),1,500,new AnimeObject(new Point(192,0),new Size(96,64),0,500)));
					effect.AddEffect(new AnimeStay(new Point(32,184),4,3,new AnimeObject(new Point(0,64),new Size(96,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(32,248),1,500,new AnimeObject(new Point(192,0),new Size(96,64),0,500)));
					effect.AddEffect(new AnimeStay(new Point(32,248),3,3,new AnimeObject(new Point(192,0),new Size(96,64),3,3)));
					break;
				// Case 4's line stops at x 240 instead of near 72, and its AnimeStay is placed
				// exactly at that end point, (240,256). The enemy table has no case 4, so
				// RegistEffectEnemy(4, ...) adds nothing.
				case 4:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(240,256),6,4,new AnimeObject(new Point(0,0),new Size(40,40),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(240,256),6,5,new AnimeObject(new Point(0,32),new Size(40,40),6,5)));
					break;
				// The line starts at 382 and ends at 72 like cases 1 and 2, but here the object is
				// 64 by 32. The stay that follows uses the pair 6,5.
				case 5:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(72,256),12,4,new AnimeObject(new Point(0,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,256),6,5,new AnimeObject(new Point(0,32),new Size(64,64),6,5)));
					break;
				// Adds six identical 32 by 96 stays at y 224. Their x drops by 64 each time, from
				// 382 to 62 (382 − 62 = 320, five steps of 64), so they are added right to left.
				case 6:
					effect.AddEffect(new AnimeStay(new Point(382,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(318,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(254,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(190,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(126,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(62,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					break;
				// Adds two stays at (382,160), then two at (48,128). In each pair the second stay
				// uses 10,3 on the AnimeStay but 2,3 on its AnimeObject. The object sizes
				// alternate between 64 by 128 and 64 by 160.
				case 7:
					effect.AddEffect(new AnimeStay(new Point(382,160),3,3,new AnimeObject(new Point(0,0),new Size(64,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(382,160),10,3,new AnimeObject(new Point(64,0),new Size(64,160),2,3)));
					effect.AddEffect(new AnimeStay(new Point(48,128),3,3,new AnimeObject(new Point(192,0),new Size(64,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(48,128),10,3,new AnimeObject(new Point(256,0),new Size(64,128),2,3)));
					break;
				// Matches case 2 entry for entry. The only difference is the line's AnimeObject
				// point: (96,0) here, (0,0) in case 2.
				case 8:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(72,256),12,4,new AnimeObject(new Point(96,0),new Size(48,48),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(0,48),new Size(64,64),4,5)));
					break;
				// Cases 9 and 10 share an identical AnimeLine, whose pair is 16,5 while its
				// object's pair is 2,4. They differ only in the point of the stay's AnimeObject:
				// (0,0) in case 9, (128,64) in case 10.
				case 9:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(72,256),16,5,new AnimeObject(new Point(0,64),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				case 10:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(72,256),16,5,new AnimeObject(new Point(0,64),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(128,64),new Size(64,64),4,5)));
					break;
				// Cases 11, 13 and 15 add the same single stay as case 0, except for its
				// AnimeObject point: (0,0) here, (256,0) in case 0.
				case 11:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// Case 12 uses a tall 40 by 128 stay at (60,160), whose AnimeStay pair 2,3 differs
				// from its object's 2,2. It then adds a 64 by 64 stay at (48,240) with 3,3 against
				// 3,2.
				case 12:
					effect.AddEffect(new AnimeStay(new Point(60,160),2,3,new AnimeObject(new Point(0,0),new Size(40,128),2,2)));
					effect.AddEffect(new AnimeStay(new Point(48,240),3,3,new AnimeObject(new Point(80,0),new Size(64,64),3,2)));
					break;
				case 13:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// Case 14 repeats case 15's entry but gives the AnimeStay 8,5 while its object
				// keeps 4,5.
				case 14:
					effect.AddEffect(new AnimeStay(new Point(382,240),8,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				case 15:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// The numbering jumps from 15 to 20. Case 20 places its stay at x 382, while the
				// enemy table places id 20 at x 48; ids 14, 15, 64 and 65 are split the same way
				// between the two tables.
				case 20:
					effect.AddEffect(new AnimeStay(new Point(382,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				// Case 21's line runs at y 240 from 382 to 72 and is the only leftward line here
				// with a 64 by 64 object. The stay after it takes its object from (128,0).
				case 21:
					effect.AddEffect(
						new AnimeLine(new Point(382,240),new Point(72,240),8,4,new AnimeObject(new Point(0,0),new Size(64,64),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(128,0),new Size(64,64),4,5)));
					break;
				// Adds two crossing lines and no stay. One runs from (0,150) to (130,300) and the
				// other from (130,150) to (0,300); each moves 130 along x and 150 down. Their
				// objects differ only in point, (0,32) and (0,0).
				case 22:
					effect.AddEffect(
						new AnimeLine(new Point(0,150),new Point(130,300),4,4,new AnimeObject(new Point(0,32),new Size(32,32),2,4))
						);
					effect.AddEffect(
						new AnimeLine(new Point(130,150),new Point(0,300),4,4,new AnimeObject(new Point(0,0),new Size(32,32),2,4))
						);
					break;
				// Adds three 32 by 160 stays at x 18, 86 and 34, then a wider 96 by 160 stay from
				// object point (96,0) at x 32. All four are at y 160.
				case 23:
					effect.AddEffect(new AnimeStay(new Point(18,160),3,3,new AnimeObject(new Point(0,0),new Size(32,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(86,160),3,3,new AnimeObject(new Point(0,0),new Size(32,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(34,160),3,3,new AnimeObject(new Point(0,0),new Size(32,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(32,160),4,5,new AnimeObject(new Point(96,0),new Size(96,160),4,5)));
					break;
				// Case 29 exists only in this table. Its line is shorter in steps than cases 1 and
				// 2 (8,4 instead of 12,x), and it is followed by a stay with pair 3,5.
				case 29:
					effect.AddEffect(
						new AnimeLine(new Point(382,256),new Point(72,256),8,4,new AnimeObject(new Point(192,0),new Size(32,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(48,240),3,5,new AnimeObject(new Point(0,0),new Size(64,64),3,5)));
					break;
				// Adds a thin 48 by 16 line, then three stays near its end: two 32 by 32 stays at
				// (48,232) and (80,264), and one 48 by 48 stay from (96,0) at (64,240). Enemy case
				// 30 repeats this on the right side with the line running rightward.
				case 30:
					effect.AddEffect(
						new AnimeLine(new Point(382,264),new Point(72,264),8,4,new AnimeObject(new Point(0,80),new Size(48,16),2,2))
						);
					effect.AddEffect(new AnimeStay(new Point(48,232),3,2,new AnimeObject(new Point(0,0),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(80,264),3,2,new AnimeObject(new Point(0,0),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(64,240),3,2,new AnimeObject(new Point(96,0),new Size(48,48),3,2)));
					break;
				// Adds a single 64 by 128 stay at (48,160) with pair 7,3.
				case 31:
					effect.AddEffect(new AnimeStay(new Point(48,160),7,3,new AnimeObject(new Point(0,0),new Size(64,128),7,3)));
					break;
				// Adds four identical 32 by 128 stays at y 160, in the x order 0, 96, 48, 128.
				// They are not in left-to-right order; the order written is the order added.
				case 32:
					effect.AddEffect(new AnimeStay(new Point(0,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(96,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(48,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(128,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					break;
				// Adds three 64 by 64 stays from the same object, offset a few units from each
				// other around (45,240): at (40,230), (50,250) and (45,240).
				case 35:
					effect.AddEffect(new AnimeStay(new Point(40,230),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					effect.AddEffect(new AnimeStay(new Point(50,250),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					effect.AddEffect(new AnimeStay(new Point(45,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// Case 40's line starts at 366 instead of 382 and ends at 100. The stay after it
				// is 96 by 96 with the long pair 3,15.
				case 40:
					effect.AddEffect(
						new AnimeLine(new Point(366,256),new Point(100,256),8,4,new AnimeObject(new Point(0,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(32,224),3,15,new AnimeObject(new Point(0,32),new Size(96,96),3,15)));
					break;
				// Adds five lines that move straight up, each keeping its x. The rises are 34, 39,
				// 43, 38 and 55 (for example, 280 − 246 = 34). The first four use 16 by 16 objects
				// with 4,2; the fifth uses a 24 by 32 object from (0,16) with 6,2.
				case 42:
					effect.AddEffect(
						new AnimeLine(new Point(366,280),new Point(366,246),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(428,275),new Point(428,236),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(388,282),new Point(388,239),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(412,278),new Point(412,240),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(400,285),new Point(400,230),6,2,new AnimeObject(new Point(0,16),new Size(24,32),2,2))
						);
					break;
				// Adds four lines that drop from y 128 to y 256 at x 40, 90, 60 and 100. Each line
				// is followed at once by a 64 by 64 stay placed 12 units to its left (28, 78, 48,
				// 88), so lines and stays alternate in the order added. The first stay is at y 240
				// and the rest at y 256.
				case 47:
					effect.AddEffect(
						new AnimeLine(new Point(40,128),new Point(40,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(28,240),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					effect.AddEffect(
						new AnimeLine(new Point(90,128),new Point(90,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(78,256),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					effect.AddEffect(
						new AnimeLine(new Point(60,128),new Point(60,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(48,256),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					effect.AddEffect(
						new AnimeLine(new Point(100,128),new Point(100,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(88,256),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					break;
				// Case 51 exists only in this table. It places one stay at (384,256), using x 384
				// where most right-side entries here use 382.
				case 51:
					effect.AddEffect(new AnimeStay(new Point(384,256),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// Adds one 64 by 64 stay from object point (80,64); the AnimeStay's 6,3 differs
				// from the object's 3,3. Enemy case 52 is the same entry at x 384.
				case 52:
					effect.AddEffect(new AnimeStay(new Point(48,240),6,3,new AnimeObject(new Point(80,64),new Size(64,64),3,3)));
					break;
				// Cases 53, 54, 57, 63 and 66 each add one stay that is 96 wide, at x 32. They
				// differ in height (96 or 64), y, and pairs.
				case 53:
					effect.AddEffect(new AnimeStay(new Point(32,224),5,6,new AnimeObject(new Point(0,0),new Size(96,96),5,6)));
					break;
				case 54:
					effect.AddEffect(new AnimeStay(new Point(32,240),5,4,new AnimeObject(new Point(0,0),new Size(96,64),5,4)));
					break;
				// Adds three 32 by 160 columns at y 160 (x 32, 82, 65). It then adds six 32 by 32
				// stays from object point (0,160), scattered between x 40 and 88 and between y 240
				// and 255.
				case 55:
					effect.AddEffect(new AnimeStay(new Point(32,160),3,4,new AnimeObject(new Point(0,0),new Size(32,160),3,4)));
					effect.AddEffect(new AnimeStay(new Point(82,160),3,4,new AnimeObject(new Point(0,0),new Size(32,160),3,4)));
					effect.AddEffect(new AnimeStay(new Point(65,160),3,4,new AnimeObject(new Point(0,0),new Size(32,160),3,4)));
					effect.AddEffect(new AnimeStay(new Point(65,240),3,2,new AnimeObject(new Point(0,160),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(40,255),3,2,new AnimeObject(new Point(0,160),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(80,245),3,2,new AnimeObject(new Point(0,160),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(65,250),3,2,new AnimeObject(new Point(0,160),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(88,240),3,2,new AnimeObject(new Point(0,160),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(40,250),3,2,new AnimeObject(new Point(0,160),new Size(32,32),3,2)));
					break;
				case 57:
					effect.AddEffect(new AnimeStay(new Point(32,224),7,4,new AnimeObject(new Point(0,0),new Size(96,96),7,4)));
					break;
				// Adds three 16 by 64 stays at x 48, 88 and 64, then the same three again, six
				// entries in all.
				case 58:
					effect.AddEffect(new AnimeStay(new Point(48,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(88,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(64,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(48,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(88,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(64,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					break;
				// Adds five 64 by 64 stays at y 240, stepping left by 80 from x 320 to x 0.
				case 60:
					effect.AddEffect(new AnimeStay(new Point(320,240),6,3,new AnimeObject(new Point(0,0),new Size(64,64),6,3)));
					effect.AddEffect(new AnimeStay(new Point(240,240),6,3,new AnimeObject(new Point(0,0),new Size(64,64),6,3)));
					effect.AddEffect(new AnimeStay(new Point(160,240),6,3,new AnimeObject(new Point(0,0),new Size(64,64),6,3)));
					effect.AddEffect(new AnimeStay(new Point(80,240),6,3,new AnimeObject(new Point(0,0),new Size(64,64),6,3)));
					effect.AddEffect(new AnimeStay(new Point(0,240),6,3,new AnimeObject(new Point(0,0),new Size(64,64),6,3)));
					break;
				// Adds two lines and no stay. The first is 40 by 16 and runs from (366,264) to
				// (100,264). The second is 32 by 64 from object point (0,16) and runs from
				// (88,240) to (32,240).
				case 62:
					effect.AddEffect(
						new AnimeLine(new Point(366,264),new Point(100,264),4,4,new AnimeObject(new Point(0,0),new Size(40,16),2,4))
						);
					effect.AddEffect(
						new AnimeLine(new Point(88,240),new Point(32,240),6,4,new AnimeObject(new Point(0,16),new Size(32,64),3,4))
						);
					break;
				case 63:
					effect.AddEffect(new AnimeStay(new Point(32,224),5,6,new AnimeObject(new Point(0,0),new Size(96,96),5,6)));
					break;
				// Cases 64, 65 and 67 each add one stay at (382,240) with 5,5. Cases 64 and 65
				// differ only in object point y, 0 against 64.
				case 64:
					effect.AddEffect(new AnimeStay(new Point(382,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				case 65:
					effect.AddEffect(new AnimeStay(new Point(382,240),5,5,new AnimeObject(new Point(0,64),new Size(64,64),5,5)));
					break;
				case 66:
					effect.AddEffect(new AnimeStay(new Point(32,224),4,6,new AnimeObject(new Point(0,0),new Size(96,96),4,6)));
					break;
				case 67:
					effect.AddEffect(new AnimeStay(new Point(382,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				// Adds three 64 by 128 stays at y 160 and x 24, 56 and 48. This is the highest id
				// in this table; GetEffectResource also stops at 68.
				case 68:
					effect.AddEffect(new AnimeStay(new Point(24,160),3,3,new AnimeObject(new Point(0,0),new Size(64,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(56,160),3,3,new AnimeObject(new Point(0,0),new Size(64,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(48,160),3,3,new AnimeObject(new Point(0,0),new Size(64,128),3,3)));
					break;
			}
		}

		/// <summary>
		/// For most ids this builds the same kinds of entries as RegistEffectAttack, flipped
		/// horizontally. Lines run rightward from about x 112 (or from 48) to about 406, and stays
		/// sit near x 382 instead of 48. Object points and integer pairs sometimes differ from the
		/// attack entry with the same id. There is no default case, so ids 4, 29, 51, 55, 60, 62,
		/// 63, 67 and 68 add nothing here.
		/// </summary>
		public static void RegistEffectEnemy(int Num,EffectManager effect)
		{
			switch(Num)
			{
				// Case 0 differs from the attack version: its object uses 5,5 while the AnimeStay
				// keeps 4,5.
				case 0:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				// The line runs rightward from (112,264) to (406,264), a distance of 294 along x.
				// The stay at (382,240) takes its object from (64,0) instead of the attack
				// version's (64,64).
				case 1:
					effect.AddEffect(
						new AnimeLine(new Point(112,264),new Point(406,264),12,2,new AnimeObject(new Point(0,0),new Size(32,32),2,2))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(64,0),new Size(64,64),5,5)));
					break;
				case 2:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),12,4,new AnimeObject(new Point(96,0),new Size(48,48),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,3,new AnimeObject(new Point(0,48),new Size(64,64),4,3)));
					break;
				// Matches attack case 3 entry for entry, with x moved from 32 to 366. The y
				// values, sizes, pairs and the 1,500 against 0,500 steps are unchanged.
				case 3:
					effect.AddEffect(new AnimeStay(new Point(366,248),3,3,new AnimeObject(new Point(0,0),new Size(96,64),3,3)));
					effect.AddEffect(new AnimeStay(new Point(366,248),1,500,new AnimeObject(new Point(192,0),new Size(96,64),0,500)));
					effect.AddEffect(new AnimeStay(new Point(366,184),4,3,new AnimeObject(new Point(0,64),new Size(96,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(366,248),1,500,new AnimeObject(new Point(192,0),new Size(96,64),0,500)));
					effect.AddEffect(new AnimeStay(new Point(366,248),3,3,new AnimeObject(new Point(192,0),new Size(96,64),3,3)));
					break;
				case 5:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),12,4,new AnimeObject(new Point(128,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(366,256),6,5,new AnimeObject(new Point(0,32),new Size(64,64),6,5)));
					break;
				// Adds six 32 by 96 stays at y 224, in order from x 102 up to 442. This is the
				// reverse of the attack version's right-to-left order.
				case 6:
					effect.AddEffect(new AnimeStay(new Point(102,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(166,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(250,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(314,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(378,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					effect.AddEffect(new AnimeStay(new Point(442,224),5,3,new AnimeObject(new Point(0,0),new Size(32,96),5,3)));
					break;
				// Adds two stays at (48,160), then two at (384,160). Here all four use y 160 and
				// the 64 by 128 size. As in the attack version, the second of each pair uses 10,3
				// against its object's 2,3.
				case 7:
					effect.AddEffect(new AnimeStay(new Point(48,160),3,3,new AnimeObject(new Point(0,0),new Size(64,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(48,160),10,3,new AnimeObject(new Point(64,0),new Size(64,128),2,3)));
					effect.AddEffect(new AnimeStay(new Point(384,160),3,3,new AnimeObject(new Point(192,0),new Size(64,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(384,160),10,3,new AnimeObject(new Point(256,0),new Size(64,128),2,3)));
					break;
				case 8:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),12,4,new AnimeObject(new Point(0,0),new Size(48,48),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,3,new AnimeObject(new Point(0,112),new Size(64,64),4,3)));
					break;
				case 9:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),16,5,new AnimeObject(new Point(128,64),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,3,new AnimeObject(new Point(0,0),new Size(64,64),4,3)));
					break;
				case 10:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),16,5,new AnimeObject(new Point(0,64),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,3,new AnimeObject(new Point(0,0),new Size(64,64),4,3)));
					break;
				case 11:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				// Adds a tall 40 by 128 stay at (394,160), then a 64 by 64 stay at (382,240). The
				// object points and pairs match attack case 12.
				case 12:
					effect.AddEffect(new AnimeStay(new Point(394,160),2,3,new AnimeObject(new Point(0,0),new Size(40,128),2,2)));
					effect.AddEffect(new AnimeStay(new Point(382,240),3,3,new AnimeObject(new Point(80,0),new Size(64,64),3,2)));
					break;
				case 13:
					effect.AddEffect(new AnimeStay(new Point(382,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				// Cases 14 and 15 put their single stay at (48,240), while the attack table puts
				// these ids at (382,240). Case 14 again uses 8,5 against its object's 4,5.
				case 14:
					effect.AddEffect(new AnimeStay(new Point(48,240),8,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				case 15:
					effect.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// Case 16 exists only in this table. It adds a short line with pair 5,3 and a 32
				// by 16 object, followed by a 64 by 32 stay from (64,0) at (382,256).
				case 16:
					effect.AddEffect(
						new AnimeLine(new Point(112,264),new Point(406,264),5,3,new AnimeObject(new Point(0,0),new Size(32,16),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,256),3,3,new AnimeObject(new Point(64,0),new Size(64,32),3,2)));
					break;
				// Cases 17 to 19 each add one stay near x 382. Case 17 uses a 96 by 96 object at x
				// 376, and cases 17 and 18 use 4,5 against their objects' 5,5.
				case 17:
					effect.AddEffect(new AnimeStay(new Point(376,240),4,5,new AnimeObject(new Point(0,0),new Size(96,96),5,5)));
					break;
				case 18:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				case 19:
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				// Case 20 sits at (48,240) here and at (382,240) in the attack table.
				case 20:
					effect.AddEffect(new AnimeStay(new Point(48,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				// Case 21's line runs rightward from (72,240) to (360,240) with a 64 by 64 object
				// from (0,64). The stay after it takes its object from (128,64).
				case 21:
					effect.AddEffect(
						new AnimeLine(new Point(72,240),new Point(360,240),8,4,new AnimeObject(new Point(0,64),new Size(64,64),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(128,64),new Size(64,64),4,5)));
					break;
				// Adds two crossing lines on the right: (302,140) to (452,300) and (502,140) to
				// (352,300). Each moves 150 along x and 160 down; the attack version moves 130 and
				// 150.
				case 22:
					effect.AddEffect(
						new AnimeLine(new Point(302,140),new Point(452,300),4,4,new AnimeObject(new Point(0,32),new Size(32,32),2,4))
						);
					effect.AddEffect(
						new AnimeLine(new Point(502,140),new Point(352,300),4,4,new AnimeObject(new Point(0,0),new Size(32,32),2,4))
						);
					break;
				// Adds three 32 by 160 columns at x 350, 412 and 375, then a 96 by 160 stay at x
				// 366, all at y 160.
				case 23:
					effect.AddEffect(new AnimeStay(new Point(350,160),3,3,new AnimeObject(new Point(0,0),new Size(32,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(412,160),3,3,new AnimeObject(new Point(0,0),new Size(32,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(375,160),3,3,new AnimeObject(new Point(0,0),new Size(32,160),3,3)));
					effect.AddEffect(new AnimeStay(new Point(366,160),4,5,new AnimeObject(new Point(96,0),new Size(96,160),4,5)));
					break;
				case 24:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),8,5,new AnimeObject(new Point(0,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),5,7,new AnimeObject(new Point(0,32),new Size(64,64),5,7)));
					break;
				// Adds three 48 by 128 stays at the same point (390,180). The middle one uses 6,5
				// against its object's 2,5.
				case 25:
					effect.AddEffect(new AnimeStay(new Point(390,180),4,5,new AnimeObject(new Point(0,0),new Size(48,128),4,5)));
					effect.AddEffect(new AnimeStay(new Point(390,180),6,5,new AnimeObject(new Point(96,0),new Size(48,128),2,5)));
					effect.AddEffect(new AnimeStay(new Point(390,180),4,5,new AnimeObject(new Point(96,0),new Size(48,128),4,5)));
					break;
				// Adds two 96 by 64 stays at the same point; they differ only in object point y, 0
				// against 64.
				case 26:
					effect.AddEffect(new AnimeStay(new Point(366,240),3,5,new AnimeObject(new Point(0,0),new Size(96,64),3,5)));
					effect.AddEffect(new AnimeStay(new Point(366,240),3,5,new AnimeObject(new Point(0,64),new Size(96,64),3,5)));
					break;
				case 27:
					effect.AddEffect(
						new AnimeLine(new Point(112,272),new Point(406,272),4,5,new AnimeObject(new Point(0,0),new Size(32,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(64,64),new Size(64,64),4,5)));
					break;
				case 28:
					effect.AddEffect(new AnimeStay(new Point(376,224),5,5,new AnimeObject(new Point(0,0),new Size(96,96),5,5)));
					break;
				// Uses the same three stays as attack case 30, moved to the right (382 to 420).
				// The line now runs rightward from 48 to 382.
				case 30:
					effect.AddEffect(
						new AnimeLine(new Point(48,264),new Point(382,264),8,4,new AnimeObject(new Point(0,80),new Size(48,16),2,2))
						);
					effect.AddEffect(new AnimeStay(new Point(382,232),3,2,new AnimeObject(new Point(0,0),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(420,264),3,2,new AnimeObject(new Point(0,0),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(400,240),3,2,new AnimeObject(new Point(96,0),new Size(48,48),3,2)));
					break;
				case 31:
					effect.AddEffect(new AnimeStay(new Point(384,160),7,3,new AnimeObject(new Point(0,0),new Size(64,128),7,3)));
					break;
				case 32:
					effect.AddEffect(new AnimeStay(new Point(384,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(442,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(336,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					effect.AddEffect(new AnimeStay(new Point(408,160),4,3,new AnimeObject(new Point(0,0),new Size(32,128),4,3)));
					break;
				// Case 33 exists only in this table. It adds one 80 by 128 stay at (368,172).
				case 33:
					effect.AddEffect(new AnimeStay(new Point(368,172),6,5,new AnimeObject(new Point(0,0),new Size(80,128),6,5)));
					break;
				// Has case 32's layout (x 384, 442, 336, 408), but at y 172 and with pair 3,3
				// instead of 4,3.
				case 34:
					effect.AddEffect(new AnimeStay(new Point(384,172),3,3,new AnimeObject(new Point(0,0),new Size(32,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(442,172),3,3,new AnimeObject(new Point(0,0),new Size(32,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(336,172),3,3,new AnimeObject(new Point(0,0),new Size(32,128),3,3)));
					effect.AddEffect(new AnimeStay(new Point(408,172),3,3,new AnimeObject(new Point(0,0),new Size(32,128),3,3)));
					break;
				case 35:
					effect.AddEffect(new AnimeStay(new Point(372,230),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					effect.AddEffect(new AnimeStay(new Point(392,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					effect.AddEffect(new AnimeStay(new Point(382,235),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
					break;
				case 36:
					effect.AddEffect(new AnimeStay(new Point(382,224),5,4,new AnimeObject(new Point(0,0),new Size(64,96),5,4)));
					break;
				case 37:
					effect.AddEffect(
						new AnimeLine(new Point(112,272),new Point(406,272),4,5,new AnimeObject(new Point(0,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(382,240),4,5,new AnimeObject(new Point(0,32),new Size(64,64),4,5)));
					break;
				// Cases 38 and 39 share the same line and stay positions. Case 38 takes its stay
				// objects from (0,48) and (144,48). Case 39 takes them from (0,0) and (96,0), as
				// cases 30 here and in the attack table do.
				case 38:
					effect.AddEffect(
						new AnimeLine(new Point(48,264),new Point(382,264),8,4,new AnimeObject(new Point(0,32),new Size(32,16),2,2))
						);
					effect.AddEffect(new AnimeStay(new Point(382,232),3,2,new AnimeObject(new Point(0,48),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(420,264),3,2,new AnimeObject(new Point(0,48),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(400,240),3,2,new AnimeObject(new Point(144,48),new Size(48,48),3,2)));
					break;
				case 39:
					effect.AddEffect(
						new AnimeLine(new Point(48,264),new Point(382,264),8,4,new AnimeObject(new Point(0,32),new Size(32,16),2,2))
						);
					effect.AddEffect(new AnimeStay(new Point(382,232),3,2,new AnimeObject(new Point(0,0),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(420,264),3,2,new AnimeObject(new Point(0,0),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(400,240),3,2,new AnimeObject(new Point(96,0),new Size(48,48),3,2)));
					break;
				// The line runs from 112 to 406. The stay at (366,224) takes its object from
				// (0,128), against (0,32) in attack case 40.
				case 40:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(406,256),8,5,new AnimeObject(new Point(128,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(366,224),3,15,new AnimeObject(new Point(0,128),new Size(96,96),3,15)));
					break;
				// The first three lines rise on the left, from y 256 to 128 with x between 42 and
				// 80. The last three descend on the right onto x 380 to 420, and each is followed
				// by a 64 by 64 stay with pair 2,5 at (384,256) or (384,240). Every line here uses
				// an object pair of 1,4.
				case 41:
					effect.AddEffect(
						new AnimeLine(new Point(48,256),new Point(80,128),4,3,new AnimeObject(new Point(0,0),new Size(32,32),1,4))
						);
					effect.AddEffect(
						new AnimeLine(new Point(60,256),new Point(42,128),4,3,new AnimeObject(new Point(0,0),new Size(32,32),1,4))
						);
					effect.AddEffect(
						new AnimeLine(new Point(80,256),new Point(60,128),4,3,new AnimeObject(new Point(0,0),new Size(32,32),1,4))
						);
					effect.AddEffect(
						new AnimeLine(new Point(360,128),new Point(380,240),4,3,new AnimeObject(new Point(0,0),new Size(32,32),1,4))
						);
					effect.AddEffect(new AnimeStay(new Point(384,256),2,5,new AnimeObject(new Point(0,32),new Size(64,64),2,5)));
					effect.AddEffect(
						new AnimeLine(new Point(348,128),new Point(420,240),4,3,new AnimeObject(new Point(0,0),new Size(32,32),1,4))
						);
					effect.AddEffect(new AnimeStay(new Point(384,240),2,5,new AnimeObject(new Point(0,32),new Size(64,64),2,5)));
					effect.AddEffect(
						new AnimeLine(new Point(400,160),new Point(405,240),4,3,new AnimeObject(new Point(0,0),new Size(32,32),1,4))
						);
					effect.AddEffect(new AnimeStay(new Point(384,240),2,5,new AnimeObject(new Point(0,32),new Size(64,64),2,5)));
					break;
				// Adds five lines on the left between x 64 and 94. Each rises exactly 40 (for
				// example, 280 to 240). The fifth uses the larger 24 by 32 object with 6,2.
				case 42:
					effect.AddEffect(
						new AnimeLine(new Point(64,280),new Point(64,240),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(80,290),new Point(80,250),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(94,280),new Point(94,240),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(70,290),new Point(70,250),4,2,new AnimeObject(new Point(0,0),new Size(16,16),2,2))
						);
					effect.AddEffect(
						new AnimeLine(new Point(80,280),new Point(80,240),6,2,new AnimeObject(new Point(0,16),new Size(24,32),2,2))
						);
					break;
				// Adds case 38's three stays twice, six entries in all.
				case 43:
					effect.AddEffect(new AnimeStay(new Point(382,232),3,2,new AnimeObject(new Point(0,48),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(420,264),3,2,new AnimeObject(new Point(0,48),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(400,240),3,2,new AnimeObject(new Point(144,48),new Size(48,48),3,2)));
					effect.AddEffect(new AnimeStay(new Point(382,232),3,2,new AnimeObject(new Point(0,48),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(420,264),3,2,new AnimeObject(new Point(0,48),new Size(32,32),3,2)));
					effect.AddEffect(new AnimeStay(new Point(400,240),3,2,new AnimeObject(new Point(144,48),new Size(48,48),3,2)));
					break;
				// Case 44 exists only in this table. It adds one 96 by 96 stay at (376,224) with
				// 6,6.
				case 44:
					effect.AddEffect(new AnimeStay(new Point(376,224),6,6,new AnimeObject(new Point(0,0),new Size(96,96),6,6)));
					break;
				case 45:
					effect.AddEffect(
						new AnimeLine(new Point(112,272),new Point(406,272),4,5,new AnimeObject(new Point(0,0),new Size(64,32),2,4))
						);
					effect.AddEffect(new AnimeStay(new Point(384,240),4,5,new AnimeObject(new Point(0,32),new Size(64,64),4,5)));
					break;
				// Adds six stays clustered between x 379 and 420 and between y 230 and 264. Three
				// are 48 by 48 from (0,32) and three are 32 by 32 from (0,0), all with 3,4.
				case 46:
					effect.AddEffect(new AnimeStay(new Point(382,232),3,4,new AnimeObject(new Point(0,32),new Size(48,48),3,4)));
					effect.AddEffect(new AnimeStay(new Point(420,264),3,4,new AnimeObject(new Point(0,0),new Size(32,32),3,4)));
					effect.AddEffect(new AnimeStay(new Point(400,240),3,4,new AnimeObject(new Point(0,32),new Size(48,48),3,4)));
					effect.AddEffect(new AnimeStay(new Point(379,255),3,4,new AnimeObject(new Point(0,0),new Size(32,32),3,4)));
					effect.AddEffect(new AnimeStay(new Point(415,230),3,4,new AnimeObject(new Point(0,0),new Size(32,32),3,4)));
					effect.AddEffect(new AnimeStay(new Point(380,240),3,4,new AnimeObject(new Point(0,32),new Size(48,48),3,4)));
					break;
				// Follows attack case 47's drop-then-stay pattern at x 400, 340, 390 and 360. Here
				// each stay uses the same x as its line instead of sitting 12 units to its left.
				case 47:
					effect.AddEffect(
						new AnimeLine(new Point(400,128),new Point(400,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(400,240),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					effect.AddEffect(
						new AnimeLine(new Point(340,128),new Point(340,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(340,256),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					effect.AddEffect(
						new AnimeLine(new Point(390,128),new Point(390,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(390,256),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					effect.AddEffect(
						new AnimeLine(new Point(360,128),new Point(360,256),4,3,new AnimeObject(new Point(0,0),new Size(32,48),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(360,256),3,5,new AnimeObject(new Point(0,48),new Size(64,64),3,5)));
					break;
				// Adds three 96 by 96 stays at (376,224). The middle one uses 6,6 against its
				// object's 2,6, and each takes its object from a different point.
				case 48:
					effect.AddEffect(new AnimeStay(new Point(376,224),4,6,new AnimeObject(new Point(0,0),new Size(96,96),4,6)));
					effect.AddEffect(new AnimeStay(new Point(376,224),6,6,new AnimeObject(new Point(192,0),new Size(96,96),2,6)));
					effect.AddEffect(new AnimeStay(new Point(376,224),5,6,new AnimeObject(new Point(0,96),new Size(96,96),5,6)));
					break;
				// Repeats the last three line-and-stay pairs of case 41 with the same points. The
				// lines' objects here come from (32,0) and use 1,3 instead of 1,4.
				case 49:
					effect.AddEffect(
						new AnimeLine(new Point(360,128),new Point(380,240),4,3,new AnimeObject(new Point(32,0),new Size(32,32),1,3))
						);
					effect.AddEffect(new AnimeStay(new Point(384,256),2,5,new AnimeObject(new Point(0,32),new Size(64,64),2,5)));
					effect.AddEffect(
						new AnimeLine(new Point(348,128),new Point(420,240),4,3,new AnimeObject(new Point(32,0),new Size(32,32),1,3))
						);
					effect.AddEffect(new AnimeStay(new Point(384,240),2,5,new AnimeObject(new Point(0,32),new Size(64,64),2,5)));
					effect.AddEffect(
						new AnimeLine(new Point(400,160),new Point(405,240),4,3,new AnimeObject(new Point(32,0),new Size(32,32),1,3))
						);
					effect.AddEffect(new AnimeStay(new Point(384,240),2,5,new AnimeObject(new Point(0,32),new Size(64,64),2,5)));
					break;
				// Adds a line from (112,256) to (405,256) with an object from (192,32), then a
				// stay at (384,240).
				case 50:
					effect.AddEffect(
						new AnimeLine(new Point(112,256),new Point(405,256),6,3,new AnimeObject(new Point(192,32),new Size(32,32),2,3))
						);
					effect.AddEffect(new AnimeStay(new Point(384,240),3,5,new AnimeObject(new Point(0,0),new Size(64,64),3,5)));
					break;
				// Same single stay as attack case 52, moved from x 48 to 384.
				case 52:
					effect.AddEffect(new AnimeStay(new Point(384,240),6,3,new AnimeObject(new Point(80,64),new Size(64,64),3,3)));
					break;
				case 53:
					effect.AddEffect(new AnimeStay(new Point(376,224),5,6,new AnimeObject(new Point(0,0),new Size(96,96),5,6)));
					break;
				case 54:
					effect.AddEffect(new AnimeStay(new Point(368,240),5,4,new AnimeObject(new Point(0,0),new Size(96,64),5,4)));
					break;
				// Case 56 exists only in this table. It adds five identical 64 by 64 stays
				// scattered between x 362 and 408 and between y 230 and 250.
				case 56:
					effect.AddEffect(new AnimeStay(new Point(384,240),4,3,new AnimeObject(new Point(0,32),new Size(64,64),4,3)));
					effect.AddEffect(new AnimeStay(new Point(362,250),4,3,new AnimeObject(new Point(0,32),new Size(64,64),4,3)));
					effect.AddEffect(new AnimeStay(new Point(408,240),4,3,new AnimeObject(new Point(0,32),new Size(64,64),4,3)));
					effect.AddEffect(new AnimeStay(new Point(377,230),4,3,new AnimeObject(new Point(0,32),new Size(64,64),4,3)));
					effect.AddEffect(new AnimeStay(new Point(395,245),4,3,new AnimeObject(new Point(0,32),new Size(64,64),4,3)));
					break;
				case 57:
					effect.AddEffect(new AnimeStay(new Point(376,224),7,4,new AnimeObject(new Point(0,0),new Size(96,96),7,4)));
					break;
				// Adds three 16 by 64 stays at x 384, 422 and 408, then the same three again, as
				// attack case 58 does on the left.
				case 58:
					effect.AddEffect(new AnimeStay(new Point(384,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(422,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(408,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(384,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(422,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					effect.AddEffect(new AnimeStay(new Point(408,240),5,3,new AnimeObject(new Point(0,0),new Size(16,64),5,3)));
					break;
				case 59:
					effect.AddEffect(new AnimeStay(new Point(382,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				case 61:
					effect.AddEffect(new AnimeStay(new Point(376,224),6,3,new AnimeObject(new Point(0,0),new Size(96,96),6,3)));
					break;
				// Cases 64 and 65 put their stay at (48,240), while the attack table puts them at
				// (382,240). They differ only in object point y.
				case 64:
					effect.AddEffect(new AnimeStay(new Point(48,240),5,5,new AnimeObject(new Point(0,0),new Size(64,64),5,5)));
					break;
				case 65:
					effect.AddEffect(new AnimeStay(new Point(48,240),5,5,new AnimeObject(new Point(0,64),new Size(64,64),5,5)));
					break;
				case 66:
					effect.AddEffect(new AnimeStay(new Point(376,224),4,3,new AnimeObject(new Point(0,0),new Size(96,96),4,3)));
					break;
			}
		}

		
		/// <summary>
		/// Builds a new BitMapImage8Bit with the given palette on every call. Nothing is cached,
		/// even when several ids name the same file: 23 and 34, 30 with 38, 39 and 43, 41 and 49,
		/// 29 and 50, 35 and 51, 12 and 52, 5 and 56, and 64 and 65. Ids outside 0 to 68, including
		/// negative ones, return null.
		/// </summary>
		public static BitMapImage8Bit GetEffectResource(int Num,ColorPalette pal)
		{
			// Starts as null, and exactly one case assigns it before the single return.
			BitMapImage8Bit back = null;
			switch(Num)
			{
				case 0:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSlash.bmp"),pal);
					break;
				case 1:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectFire.bmp"),pal);
					break;
				case 2:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectWater.bmp"),pal);
					break;
				case 3:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectFreaze.bmp"),pal);
					break;
				case 4:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\MissEffect.bmp"),pal);
					break;
				case 5:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectPhotn.bmp"),pal);
					break;
				case 6:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectFrame.bmp"),pal);
					break;
				case 7:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\NeedleEffect.bmp"),pal);
					break;
				case 8:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\WindEffect.bmp"),pal);
					break;
				case 9:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSmog.bmp"),pal);
					break;
				case 10:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectYellowSmog.bmp"),pal);
					break;
				case 11:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\BateEffect.bmp"),pal);
					break;
				case 12:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\LightningEffect.bmp"),pal);
					break;
				case 13:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\WipEffect.bmp"),pal);
					break;
				case 14:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\ChargeEffect.bmp"),pal);
					break;
				case 15:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\ShildEffect.bmp"),pal);
					break;
				case 16:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectCut.bmp"),pal);
					break;
				case 17:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectHelz.bmp"),pal);
					break;
				case 18:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\PoisonBateEffect.bmp"),pal);
					break;
				case 19:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectKnock.bmp"),pal);
					break;
				case 20:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectHeal.bmp"),pal);
					break;
				case 21:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSand.bmp"),pal);
					break;
				case 22:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectCutter.bmp"),pal);
					break;
				case 23:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectVolt.bmp"),pal);
					break;
				case 24:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectFreeze.bmp"),pal);
					break;
				case 25:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectHeat.bmp"),pal);
					break;
				case 26:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectVenom.bmp"),pal);
					break;
				case 27:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Spark.bmp"),pal);
					break;
				case 28:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\SmokeEffect.bmp"),pal);
					break;
				case 29:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectWeak.bmp"),pal);
					break;
				case 30:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSmokeAndFire.bmp"),pal);
					break;
				case 31:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectAcid.bmp"),pal);
					break;
				case 32:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectDivine.bmp"),pal);
					break;
				case 33:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectAir.bmp"),pal);
					break;
				case 34:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectVolt.bmp"),pal);
					break;
				case 35:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectThirty.bmp"),pal);
					break;
				case 36:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSandSpl.bmp"),pal);
					break;
				case 37:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectAdidGel.bmp"),pal);
					break;
				case 38:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSmokeAndFire.bmp"),pal);
					break;
				case 39:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSmokeAndFire.bmp"),pal);
					break;
				case 40:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectIce.bmp"),pal);
					break;
				case 41:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectAttack.bmp"),pal);
					break;
				case 42:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSpeed.bmp"),pal);
					break;
				case 43:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectSmokeAndFire.bmp"),pal);
					break;
				case 44:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectClowde.bmp"),pal);
					break;
				case 45:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectBless.bmp"),pal);
					break;
				case 46:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectFantazm.bmp"),pal);
					break;
				case 47:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectStar.bmp"),pal);
					break;
				case 48:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectGhost.bmp"),pal);
					break;
				case 49:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectAttack.bmp"),pal);
					break;
				case 50:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectWeak.bmp"),pal);
					break;
				case 51:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectThirty.bmp"),pal);
					break;

				
				#region 必殺技用 
				// The #region line above and the #endregion after the default case only group
				// lines for an editor; the switch carries on across them unchanged.
				case 52:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\LightningEffect.bmp"),pal);
					break;
				case 53:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectPoizonFrame.bmp"),pal);
					break;
				case 54:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectWildWind.bmp"),pal);
					break;
				case 55:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectBomb.bmp"),pal);
					break;
				case 56:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectPhotn.bmp"),pal);
					break;
				case 57:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectDark.bmp"),pal);
					break;
				case 58:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectWip.bmp"),pal);
					break;
				case 59:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectBring.bmp"),pal);
					break;
				case 60:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectStoneBls.bmp"),pal);
					break;
				case 61:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectDeath.bmp"),pal);
					break;
				case 62:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectBeam.bmp"),pal);
					break;
				case 63:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectDouble.bmp"),pal);
					break;
				case 64:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Protects.bmp"),pal);
					break;
				case 65:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\Protects.bmp"),pal);
					break;
				case 66:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\GravityEffect.bmp"),pal);
					break;
				case 67:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\FumbleEffect.bmp"),pal);
					break;
				case 68:
					back = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\EffectHellFrame.bmp"),pal);
					break;
				// Any id not listed above ends up here, and the caller receives null.
				default:
					back = null;
					break;

					#endregion
			}
			return back;
		}

		/// <summary>
		/// Always loads StateEffect.bmp with gpal.AppPalette and builds the manager around it. It
		/// then adds at most one AnimeStay, chosen by bt and isHero. Any BattleState other than
		/// Poison, Palalyze, Burn or Critical returns a manager that holds the bitmap but has no
		/// entries. For every handled state except Palalyze, isHero true places the entry near x
		/// 382 and false places it near x 48. Palalyze's hero branch instead computes its position
		/// from gpal.SelectNumber.
		/// </summary>
		public static EffectManager CreateBattleEffect(BattleState bt,GamePalam gpal,bool isHero)
		{
			BitMapImage8Bit pt = new BitMapImage8Bit(UtilityCode.GetFilePath(@"\Res\StateEffect.bmp"),gpal.AppPalette);
			EffectManager back = new EffectManager(pt);
			// x and y are assigned and read only in the Palalyze hero branch.
			int x,y;
			switch(bt)
			{
				// Both Poison branches use the same 64 by 64 object from (0,0). The hero branch
				// uses 6,3 at (382,240), and the other uses 4,5 at (48,240).
				case BattleState.Poison:
					if(isHero)
						back.AddEffect(new AnimeStay(new Point(382,240),6,3,new AnimeObject(new Point(0,0),new Size(64,64),6,3)));
					else
						back.AddEffect(new AnimeStay(new Point(48,240),4,5,new AnimeObject(new Point(0,0),new Size(64,64),4,5)));
				break;
				case BattleState.Palalyze:
					if(isHero)
					{
						// Worked values: SelectNumber 1 gives x 0, y 352; 2 gives 256, 352; 3
						// gives 0, 416; 4 gives 256, 416. Odd numbers land at x 0 and even numbers
						// at x 256, and each pair moves down 64, the same 256 by 64 as the object.
						// Because C# keeps the sign of a remainder, SelectNumber 0 gives x −256
						// and y 352.
						x = (gpal.SelectNumber-1)%2*256;
						y = (gpal.SelectNumber-1)/2*64+352;
						back.AddEffect(new AnimeStay(new Point(x,y),4,3,new AnimeObject(new Point(0,128),new Size(256,64),4,3)));
					}
					else
						back.AddEffect(new AnimeStay(new Point(48,240),4,3,new AnimeObject(new Point(0,64),new Size(64,64),4,3)));
					break;
				// The Burn branches differ only in x, 382 against 48. Both use the 64 by 64 object
				// from (512,192) with 3,5.
				case BattleState.Burn:
					if(isHero)
						back.AddEffect(new AnimeStay(new Point(382,240),3,5,new AnimeObject(new Point(512,192),new Size(64,64),3,5)));
					else
						back.AddEffect(new AnimeStay(new Point(48,240),3,5,new AnimeObject(new Point(512,192),new Size(64,64),3,5)));
				break;
				// The Critical branches use a 96 by 96 object from (384,0) with 4,5, placed at
				// (364,224) for the hero branch and at (40,224) otherwise.
				case BattleState.Critical:
					if(isHero)
						back.AddEffect(new AnimeStay(new Point(364,224),4,5,new AnimeObject(new Point(384,0),new Size(96,96),4,5)));
					else
						back.AddEffect(new AnimeStay(new Point(40,224),4,5,new AnimeObject(new Point(384,0),new Size(96,96),4,5)));
				break;
			}

			// The manager is returned even when no case matched; the caller gets it with its
			// bitmap and no entries.
			return back;
			
		}
	}
}
