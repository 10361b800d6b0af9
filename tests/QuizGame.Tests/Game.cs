using System;
using System.Drawing;
using System.IO;
using QuizGameBase;
using Xunit;

[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace QuizGame.Tests
{
    /// <summary>
    /// Drives the game modes the way Proguram.Main does: Action, Move, Draw, then
    /// ModeFactry.Create for the next mode. Each frame counts Proguram.FRAME_RATE milliseconds.
    /// </summary>
    public class Game
    {
        public GameBase Mode;
        public GamePalam Gpal;
        public bool Ended;
        /// <summary>The bitmap the last Draw handed back.</summary>
        public Bitmap LastFrame;
        readonly UserInterface ui = new UserInterface();
        readonly Bitmap window = new Bitmap(640, 480);
        readonly Graphics screen;

        /// <summary>A new GamePalam on the title screen, as Proguram.Main starts.</summary>
        public Game()
        {
            screen = Graphics.FromImage(window);
            Gpal = new GamePalam();
            Mode = ModeFactry.Create(GameModeCode.MODE_TITLE, Gpal);
        }

        public void Frame()
        {
            Mode.Action(ui);
            Mode.gpal.PastTime = Proguram.FRAME_RATE;
            Mode.Move();
            LastFrame?.Dispose();
            Mode.Draw(screen, out LastFrame);
            if (Mode.blChangeFlag)
            {
                Gpal = Mode.gpal;
                Mode = ModeFactry.Create(Mode.gmNextMode, Gpal);
                Ended = Mode == null;
            }
            ui.ClearInput(false);
        }

        public void Click(int x, int y, bool right = false)
        {
            ui.MousePoint = new Point(x, y);
            if (right) ui.RightClick = true; else ui.LeftClick = true;
            Frame();
        }

        /// <summary>Runs frames until the mode is of type T; fails after the given count.</summary>
        public T RunUntil<T>(int maxFrames) where T : GameBase
        {
            for (int i = 0; i < maxFrames && !(Mode is T); i++) Frame();
            return Assert.IsAssignableFrom<T>(Mode);
        }

        /// <summary>
        /// Paints an area of a shipped placeholder image (next to the test exe) with its own
        /// palette index, so that a test can see where the game draws it; Dispose puts the
        /// shipped file back.
        /// </summary>
        public static IDisposable Paint(string image, int index, Rectangle area)
        {
            string path = UtilityCode.GetFilePath(@"\Res\" + image);
            byte[] shipped = File.ReadAllBytes(path);
            using (Bitmap sheet = new Bitmap(new MemoryStream(shipped)))
            {
                UtilityCode.RectDraw8bitbmp(sheet, index, area);
                sheet.Save(path);
            }
            return new Restore(() => File.WriteAllBytes(path, shipped));
        }

        /// <summary>The palette index of a pixel of a drawn frame.</summary>
        public int PixelIndex(int x, int y)
        {
            return Array.IndexOf(LastFrame.Palette.Entries, LastFrame.GetPixel(x, y));
        }

        class Restore : IDisposable
        {
            readonly Action undo;
            public Restore(Action undo) { this.undo = undo; }
            public void Dispose() { undo(); }
        }
    }
}
