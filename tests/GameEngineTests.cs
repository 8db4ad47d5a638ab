using System;
using System.IO;
using Xunit;

public class GameEngineTests
{
    // Job 1: the panel is hidden, the pieces stand on their starting squares and every button
    // runs the handler of its own square.
    [Fact]
    public void StartGamePlacesPiecesAndWiresEveryButton()
    {
        GameEngine game = Scene.Build();

        Assert.False(game.canvas.activeSelf);
        Assert.Equal((1, 1), (game.Black_R.X, game.Black_R.Y));
        Assert.Equal((2, 1), (game.Black_B.X, game.Black_B.Y));
        Assert.Equal((3, 1), (game.Black_Y.X, game.Black_Y.Y));
        Assert.Equal((4, 1), (game.Black_G.X, game.Black_G.Y));
        Assert.Equal((1, 4), (game.white_B.X, game.white_B.Y));
        Assert.Equal((2, 4), (game.white_Y.X, game.white_Y.Y));
        Assert.Equal((3, 4), (game.white_G.X, game.white_G.Y));
        Assert.Equal((4, 4), (game.white_R.X, game.white_R.Y));
        for (int x = 0; x < 4; x++)
        {
            Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { game.board[x, 0], game.board[x, 1], game.board[x, 2], game.board[x, 3] });
        }

        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            for (int x = 1; x <= 4; x++)
            {
                for (int y = 4; y >= 1; y--)
                {
                    log.GetStringBuilder().Clear();
                    Scene.Click(game, x, y);
                    Assert.Contains(x + "-" + y, log.ToString());
                }
            }
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    // Job 2: a click off the bottom row is ignored; a bottom-row click sets that square's colour
    // and Black moves first.
    [Theory]
    [InlineData(1, 'R')]
    [InlineData(2, 'B')]
    [InlineData(3, 'Y')]
    [InlineData(4, 'G')]
    public void FirstColourComesOnlyFromBottomRow(int x, char colour)
    {
        GameEngine game = Scene.Build();
        int[,] board = (int[,])game.board.Clone();

        Scene.Click(game, x, 2);
        Assert.Equal('0', game.thisterm_color_move);

        Scene.Click(game, x, 1);
        Assert.Equal(colour, game.thisterm_color_move);
        Assert.Equal(0, game.change_term);
        Assert.Equal(board, game.board);
    }

    // Job 3: the required piece slides, its sprite follows 100 units a square, the turn passes and
    // the landing square's colour is the next one required.
    [Fact]
    public void MoveSlidesRequiredPieceAndPassesTurn()
    {
        GameEngine game = Scene.Build();
        Scene.Click(game, 4, 1);

        Scene.Click(game, 4, 3);

        Assert.Equal((4, 3), (game.Black_G.X, game.Black_G.Y));
        Assert.Equal(0, game.board[3, 0]);
        Assert.Equal(1, game.board[3, 2]);
        Assert.Equal((0f, 200f, 0f), (game.Black_G.piece.transform.position.x, game.Black_G.piece.transform.position.y, game.Black_G.piece.transform.position.z));
        Assert.Equal(1, game.change_term);
        Assert.Equal('B', game.thisterm_color_move);
        Assert.False(game.canvas.activeSelf);
    }

    // Job 4: a square out of line, a piece in the way, a piece on the target and the piece's own
    // square each leave the board, the turn and the required colour as they were.
    [Theory]
    [InlineData(3, 3)]
    [InlineData(1, 1)]
    [InlineData(4, 4)]
    [InlineData(4, 1)]
    public void IllegalClickChangesNothing(int x, int y)
    {
        GameEngine game = Scene.Build();
        Scene.Click(game, 4, 1);
        int[,] board = (int[,])game.board.Clone();

        Scene.Click(game, x, y);

        Assert.Equal((4, 1), (game.Black_G.X, game.Black_G.Y));
        Assert.Equal(board, game.board);
        Assert.Equal(0, game.change_term);
        Assert.Equal('G', game.thisterm_color_move);
    }

    // Job 5: when the side to move's required piece is boxed in, the next frame shows the other
    // side as the winner.
    [Theory]
    [InlineData("4 1,4 3,1 3,3 3", "Black Win~~")]
    [InlineData("1 1,1 2,3 3,3 2,1 3", "White Win~~")]
    public void StuckSideLosesOnNextFrame(string clicks, string result)
    {
        GameEngine game = Scene.Build();
        string[] squares = clicks.Split(',');

        foreach (string square in squares)
        {
            Assert.False(game.canvas.activeSelf);
            Scene.Click(game, square[0] - '0', square[2] - '0');
        }

        Assert.True(game.canvas.activeSelf);
        Assert.Equal(result, game.canvasText.text);
    }

    // Each direction is blocked by a piece in the way or on the target, and is clear otherwise.
    [Theory]
    [InlineData(2, 1, 2, 3, true)]
    [InlineData(2, 4, 2, 1, true)]
    [InlineData(1, 2, 3, 2, true)]
    [InlineData(4, 2, 1, 2, true)]
    [InlineData(2, 1, 2, 2, true)]
    [InlineData(2, 3, 2, 2, true)]
    [InlineData(1, 2, 2, 2, true)]
    [InlineData(3, 2, 2, 2, true)]
    [InlineData(3, 1, 3, 4, false)]
    [InlineData(3, 4, 3, 1, false)]
    [InlineData(1, 3, 4, 3, false)]
    [InlineData(4, 3, 1, 3, false)]
    public void BeblockedSeesPiecesOnThePathInEachDirection(int startX, int startY, int finalX, int finalY, bool blocked)
    {
        GameEngine game = new GameEngine();
        game.board[1, 1] = 1;

        Assert.Equal(blocked, game.beblocked(startX, startY, finalX, finalY));
    }

    // On every corner, edge and inner square, a piece is stuck on a full board and free as soon
    // as any one of its neighbours is empty.
    [Fact]
    public void CannotmoveTestsEveryNeighbourOnTheGrid()
    {
        for (int x = 1; x <= 4; x++)
        {
            for (int y = 1; y <= 4; y++)
            {
                GameEngine game = new GameEngine();
                GameEngine.Piece piece = new GameEngine.Piece { X = x, Y = y };
                for (int i = 0; i < 16; i++)
                {
                    game.board[i / 4, i % 4] = 1;
                }
                Assert.True(game.cannotmove(piece));

                foreach ((int dx, int dy) in new[] { (1, 0), (-1, 0), (0, 1), (0, -1) })
                {
                    if (x + dx < 1 || x + dx > 4 || y + dy < 1 || y + dy > 4)
                    {
                        continue;
                    }
                    game.board[x + dx - 1, y + dy - 1] = 0;
                    Assert.False(game.cannotmove(piece));
                    game.board[x + dx - 1, y + dy - 1] = 1;
                }
            }
        }
    }
}
