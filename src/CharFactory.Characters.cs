/*
 * Maps a numeric character id to a newly built AnimeCharctor. One switch picks a file path
 * constant, passes it through UtilityCode.GetFilePath and hands the result, with the caller's
 * palette, to the constructor. It then registers seven entries on the new object through AddFrame,
 * each pairing a Point on a 64-pixel grid, an integer from 1 to 8 and a fixed 64 by 64 Size. No
 * state is shared between calls, so every call builds a fresh object. An id not listed in the
 * switch yields null rather than an exception.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace QuizGameBase{
	public partial class CharFactory
	{
		/// <summary>
		/// Each call returns a new object, so two calls with the same id give two separate
		/// instances that share only the palette reference passed in. CharID must equal a case
		/// label exactly, and the labels are not contiguous: 0 to 28, 100 to 103, 1001 to 1007 and
		/// 1101 to 1109. Any other value falls through the switch and the method returns null, so
		/// callers must check the result before using it. This includes negatives and gap values
		/// such as 29 or 1008. gpal is handed to the constructor unchanged and is not inspected
		/// here.
		/// </summary>
		public static AnimeCharctor Create(int CharID,ColorPalette gpal){
			// Starting at null is what makes an unmatched id return null, because the switch has
			// no default branch to overwrite it.
			AnimeCharctor ret=null;

			// Every case has the same shape: construct from one STR_ constant, make seven AddFrame
			// calls, then break. Every Size is 64 by 64 and every Point coordinate is a multiple
			// of 64, so each Point lands on a 64-pixel boundary. For example, (448,0) starts at
			// column 7 counting from zero, since 448 / 64 = 7. Y is always 0 or 64. A new id
			// should follow the same seven-call pattern so it lines up with the existing cases.
			switch(CharID){
				case(0):
					// The constructor runs with the resolved path and gpal before any entry is
					// added, so every AddFrame call acts on an already constructed object. Cases
					// differ only in this constant and in their seven entries.
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_ATRA),gpal);
					// The first entry is (0,0) with 2 in every case of the switch. No case varies
					// this slot, so code that relies on it sees the same Point and integer
					// whatever the id.
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					// This Point repeats the previous one with a different integer, 3 instead of
					// 2. Entries are therefore told apart by their position in the sequence and
					// their integer, not by the Point alone, and repeated Points occur throughout
					// the table.
					ret.AddFrame(new Point(256,0),3,new Size(64,64));
					ret.AddFrame(new Point(448,0),1,new Size(64,64));
					ret.AddFrame(new Point(448,0),3,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;
				// In cases 0, 1 and 2 the fifth entry points away from the origin with an integer
				// of 1: (448,0), (448,0) and (320,0) respectively. In every case from 3 onward,
				// the fifth slot instead holds (0,0) with 2, the same pair as the first entry.
				case(1):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_SPRAUT),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					// Entries three and four repeat the first entry exactly. Many cases reuse the
					// (0,0) and 2 pair in several slots, which keeps each case at seven calls
					// while pointing only at the origin area.
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),1,new Size(64,64));
					ret.AddFrame(new Point(512,0),3,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;
				case(2):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_INU),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),4,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),1,new Size(64,64));
					ret.AddFrame(new Point(384,0),4,new Size(64,64));
					ret.AddFrame(new Point(512,0),1,new Size(64,64));
					break;
				case(3):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_SOLDIER),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),2,new Size(64,64));
					// Case 3 repeats (0,0) with 2 in its last three slots, so its final three
					// entries are all identical to its first.
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					break;
				case(4):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_SNAKE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(320,0),1,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),3,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					break;
				case(5):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_RAT),gpal);
					// The first two entries are identical here. The same seven entries reappear
					// unchanged in case 1102, which differs from this case only in its file
					// constant.
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(256,0),3,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					break;
				case(6):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BIRD),gpal);
					// These seven entries match case 1103 exactly; only the file constant differs
					// between the two.
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),4,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;
				case(7):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_MUSH),gpal);
					// Cases 7, 8 and 1109 register exactly the same seven entries. Changing one of
					// them does not change the others, since each case lists its entries
					// separately.
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),4,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					break;
				case(8):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BOY),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),4,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					break;
				case(9):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_WIZ),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),4,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					break;
				case(10):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BEE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),4,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;
				// Cases 11, 1104 and 1105 share this exact table. Their fourth entry, (128,0),
				// lies to the left of their third, (192,0), so the Points do not have to increase
				// from one entry to the next.
				case(11):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_GELL),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),3,new Size(64,64));
					ret.AddFrame(new Point(192,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),4,new Size(64,64));
					ret.AddFrame(new Point(448,0),2,new Size(64,64));
					break;
				case(12):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_MAGRES),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),3,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					ret.AddFrame(new Point(192,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),3,new Size(64,64));
					ret.AddFrame(new Point(448,0),2,new Size(64,64));
					break;
				case(13):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_ELF),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),4,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					break;
				case(14):
					// Cases 14 and 15 register identical entries. Their second entry uses the
					// integer 6, one of the larger values in the table.
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BOYWIZ),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),4,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;
				case(15):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_GIRLWIZ),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),4,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;
				case(16):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_DOOR),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(256,0),5,new Size(64,64));
					ret.AddFrame(new Point(448,0),2,new Size(64,64));
					break;
				case(17):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_CHCBIRD),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),4,new Size(64,64));
					ret.AddFrame(new Point(448,0),2,new Size(64,64));
					break;
				case(18):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BOMFLOW),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),3,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					break;
				case(19):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_DOROGLM),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),4,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),4,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					break;
				case(20):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BAT),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),4,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					break;
				case(21):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_SHADOW),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),5,new Size(64,64));
					// (768,0) is the largest x anywhere in the table. With a 64-pixel width this
					// entry spans x from 768 to 831, so the image behind this constant needs to be
					// at least 832 pixels wide for the entry to lie inside it.
					ret.AddFrame(new Point(768,0),1,new Size(64,64));
					break;
				case(22):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_CLOWDE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),3,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					ret.AddFrame(new Point(576,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),6,new Size(64,64));
					ret.AddFrame(new Point(320,0),1,new Size(64,64));
					break;
				case(23):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_ONI),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),4,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					ret.AddFrame(new Point(256,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),3,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					break;
				case(24):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_STONE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					// This is the first use of y = 64, spanning y from 64 to 127, so the image
					// needs to be at least 128 pixels tall for the entry to fit. Cases 24, 25, 27,
					// 28, 100 to 103, 1002 to 1005, 1007, 1107 and 1108 all have entries on this
					// second row.
					ret.AddFrame(new Point(0,64),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),4,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					break;
				case(25):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_DEVIL),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),7,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),5,new Size(64,64));
					ret.AddFrame(new Point(256,64),1,new Size(64,64));
					break;			
				case(26):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_HOLYSTONE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),3,new Size(64,64));
					ret.AddFrame(new Point(576,0),1,new Size(64,64));
					break;
				case(27):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_CAT),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),4,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,64),4,new Size(64,64));
					ret.AddFrame(new Point(256,64),2,new Size(64,64));
					break;			
				case(28):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BLACKSMOKE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(0,64),1,new Size(64,64));
					ret.AddFrame(new Point(64,64),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(192,64),3,new Size(64,64));
					ret.AddFrame(new Point(0,64),1,new Size(64,64));
					break;			
				// The ids jump from 28 to 100 here, and later to 1001 and 1101. The gaps are not
				// handled, so Create(50, pal) or Create(1050, pal) reaches no case and returns
				// null.
				case(100):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_WOODMAN),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(384,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(192,64),5,new Size(64,64));
					ret.AddFrame(new Point(384,64),2,new Size(64,64));
					break;			
				case(101):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_LIVBALL),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(192,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),5,new Size(64,64));
					ret.AddFrame(new Point(256,64),1,new Size(64,64));
					break;						
				case(102):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_MANTICE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),4,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),4,new Size(64,64));
					ret.AddFrame(new Point(128,64),2,new Size(64,64));
					break;		
				case(103):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_GODBUL),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(192,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),5,new Size(64,64));
					ret.AddFrame(new Point(192,64),2,new Size(64,64));
					break;				
				case(1001):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_SHIROU),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),3,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					break;				
				case(1002):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_KOB),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(192,0),2,new Size(64,64));
					ret.AddFrame(new Point(192,0),3,new Size(64,64));	
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),4,new Size(64,64));
					ret.AddFrame(new Point(128,64),2,new Size(64,64));
					break;	
				case(1003):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BOSSWIZ),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					// Case 1003 puts (0,0) in both its second and fourth slots, with integer 3, as
					// well as in its first and fifth slots with integer 2. Only its third, sixth
					// and seventh entries point elsewhere.
					ret.AddFrame(new Point(0,0),3,new Size(64,64));
					ret.AddFrame(new Point(128,0),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),4,new Size(64,64));
					ret.AddFrame(new Point(256,64),1,new Size(64,64));
					break;			
				case(1004):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_STAR),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),3,new Size(64,64));
					ret.AddFrame(new Point(192,64),1,new Size(64,64));
					break;				
				case(1005):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_DRAGON),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					// 8 is the largest integer passed to AddFrame in the table; case 1107 is the
					// only other case that uses it. The smallest value used anywhere is 1.
					ret.AddFrame(new Point(128,0),8,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),5,new Size(64,64));
					ret.AddFrame(new Point(320,64),2,new Size(64,64));
					break;				
				case(1006):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_MOM),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					// Case 1006 keeps every Point at (0,0) and varies only the integer, so all
					// seven entries refer to the same 64 by 64 area at the origin.
					ret.AddFrame(new Point(0,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					break;				
				case(1007):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_ZEO),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),5,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),4,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),5,new Size(64,64));
					ret.AddFrame(new Point(320,64),1,new Size(64,64));
					break;		
				case(1101):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_DARKWIZ),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					ret.AddFrame(new Point(256,0),3,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),4,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					break;			
				case(1102):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_RATWHITE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(256,0),3,new Size(64,64));
					ret.AddFrame(new Point(320,0),2,new Size(64,64));
					break;				
				case(1103):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BIRDRED),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),6,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(512,0),4,new Size(64,64));
					ret.AddFrame(new Point(640,0),2,new Size(64,64));
					break;				
				case(1104):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_GELLGREEN),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),3,new Size(64,64));
					ret.AddFrame(new Point(192,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),4,new Size(64,64));
					ret.AddFrame(new Point(448,0),2,new Size(64,64));
					break;				
				case(1105):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_GELLRED),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),3,new Size(64,64));
					ret.AddFrame(new Point(192,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(320,0),4,new Size(64,64));
					ret.AddFrame(new Point(448,0),2,new Size(64,64));
					break;				
				case(1106):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_PORO),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),4,new Size(64,64));
					ret.AddFrame(new Point(256,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),1,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(384,0),4,new Size(64,64));
					ret.AddFrame(new Point(512,0),2,new Size(64,64));
					break;				
				case(1107):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_EVILWIZ),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(64,0),8,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,64),4,new Size(64,64));
					ret.AddFrame(new Point(128,64),2,new Size(64,64));
					break;			
				case(1108):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_MAGBOOK),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					// As in case 24, the second entry here comes from the second row at (0,64),
					// while the later entries return to the top row.
					ret.AddFrame(new Point(0,64),4,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),3,new Size(64,64));
					ret.AddFrame(new Point(256,0),1,new Size(64,64));
					break;				
				case(1109):
					ret=new AnimeCharctor(UtilityCode.GetFilePath(STR_BOYBLUE),gpal);
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(128,0),5,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(0,0),2,new Size(64,64));
					ret.AddFrame(new Point(448,0),4,new Size(64,64));
					ret.AddFrame(new Point(576,0),2,new Size(64,64));
					break;				
			}

			// When CharID matched a case, ret holds the object with all seven entries already
			// added; otherwise it is still null. Exceptions from the constructor or AddFrame are
			// not caught in this method and propagate to the caller.
			return ret;
		}
	}
}
