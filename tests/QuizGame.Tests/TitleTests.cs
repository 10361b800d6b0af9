/*
 * Checks the window and the title screen: the form's icon and 640x480 client area, the shipped
 * file check, and the title's Load, End and empty areas driven through Game clicks.
 */
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    public class TitleTests
    {
        [Fact]
        public void Form_LoadsItsIconResource()
        {
            using (FormQuizGame form = new FormQuizGame())
            {
                Assert.NotNull(form.Icon);
                Assert.Equal(new System.Drawing.Size(640, 480), form.ClientSize);
            }
        }

        [Fact]
        public void Check_FindsEveryListedFileInTheShippedSet()
        {
            Assert.True(FileChecker.FileCheck());
        }

        [Fact]
        public void Title_Load_GoesToTheLoadScreen()
        {
            Game game = new Game();
            Assert.IsType<GameModeTitle>(game.Mode);
            // A frame without input first; then (390, 270) must open the load screen.
            game.Frame();
            game.Click(390, 270);
            Assert.IsType<DataLoadMode>(game.Mode);
        }

        [Fact]
        public void Title_End_EndsTheGame()
        {
            Game game = new Game();
            game.Click(390, 334);
            Assert.True(game.Ended);
        }

        [Fact]
        public void Title_ClickOutsideTheButtons_ChangesNothing()
        {
            Game game = new Game();
            GameBase title = game.Mode;
            game.Click(100, 100);
            // Neither (100, 100) nor (384, 300) may change the mode or even set the change flag.
            game.Click(384, 300);
            Assert.Same(title, game.Mode);
            Assert.False(title.blChangeFlag);
        }
    }
}
