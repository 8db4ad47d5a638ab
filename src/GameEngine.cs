/*
 * Runs a two-player sliding game on a 4 by 4 grid of coloured squares. Four Black pieces start on
 * row Y = 1 and four white pieces on row Y = 4, each on a square of its own colour. Sixteen UI
 * buttons drive play, one handler per square, wired in initGame. The first click on a row-1 square
 * picks the opening colour. After that, a click names a destination that the side to move must
 * reach with its piece of the current colour, by an unobstructed straight slide. Each handler
 * tests the path with beblocked, moves with move_the_piece (which updates the shared board grid
 * and sets the next colour from boardcolor), then flips change_term, while Update calls endGame
 * every frame to declare a winner once the piece that must move has no free neighbour.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Coordinates throughout are 1-based: a piece at (X, Y) occupies board[X - 1, Y - 1] and stands on
/// the square coloured boardcolor[X - 1, Y - 1]. X grows to the right and Y grows upward in world
/// space, because move_the_piece adds 100 world units per cell to the x and y axes.
/// </summary>
public class GameEngine : MonoBehaviour
{
    /// <summary>
    /// Colour of the piece the side to move must play next. The value '0' means no colour has been
    /// chosen yet. Every piece colour is R, B, Y or G, so while it is '0' endGame matches no piece,
    /// and only the four row-1 buttons react, by setting it. After each move move_the_piece
    /// overwrites it with the colour of the destination square.
    /// </summary>
    public char thisterm_color_move = '0';

    [System.Serializable]
    public struct Piece
    {
        /// <summary>
        /// Scene object moved by move_the_piece. Nothing shown here assigns it, so it must be set
        /// before the first move or the transform access in move_the_piece has no object to act on.
        /// </summary>
        public GameObject piece;
        /// <summary>
        /// Column, 1 to 4; subtract 1 before indexing board or boardcolor.
        /// </summary>
        public int X;
        /// <summary>
        /// Row, 1 to 4; Black starts on 1 and white on 4, and move_the_piece turns a change in Y
        /// into vertical world movement.
        /// </summary>
        public int Y;
        /// <summary>
        /// One of 'R', 'B', 'Y' or 'G', overwritten in initGame. Handlers and endGame compare it
        /// with thisterm_color_move to find the one piece a side may move. The four pieces of a
        /// side get four different colours, so at most one of them matches.
        /// </summary>
        public char color;

    };

    /// <summary>
    /// Whose turn it is: 0 means Black moves and any other value means white. A successful Black
    /// move sets it to 1 and a successful white move sets it to 0. Rejected clicks and the
    /// opening-colour click leave it unchanged, so Black opens while it is 0.
    /// </summary>
    public int change_term;
    /// <summary>
    /// Black's four pieces, one per colour. initGame overwrites their X, Y and colour at Start, so
    /// only the GameObject reference needs to come from outside this class.
    /// </summary>
    public Piece Black_Y;
    public Piece Black_B;
    public Piece Black_R;
    public Piece Black_G;

    /// <summary>
    /// White's four pieces, mirroring Black's. Their colours match Black's set, so after any move
    /// exactly one piece on the other side carries the destination colour.
    /// </summary>
    public Piece white_Y;
    public Piece white_B;
    public Piece white_R;
    public Piece white_G;

    /// <summary>
    /// Result panel. initGame hides it and endGame shows it once the side to move is stuck.
    /// canvasText receives the winner message before the panel is shown.
    /// </summary>
    public GameObject canvas;
    public Text canvasText;

    /// <summary>
    /// Occupancy grid indexed [X - 1, Y - 1]: 1 marks a cell holding a piece and 0 an empty one.
    /// initGame marks the eight starting cells, move_the_piece keeps it in step with each move, and
    /// beblocked and cannotmove only read it. Pieces are never removed, so eight cells stay at 1
    /// after every move.
    /// </summary>
    public int[,] board = new int[4, 4];
    /// <summary>
    /// Fixed colour of each square, indexed like board, so boardcolor[x] lists column x + 1 from Y
    /// = 1 up to Y = 4. Every row and every column holds each colour once. Example: square (2, 3)
    /// reads boardcolor[1, 2] = 'G', and square (4, 4) reads boardcolor[3, 3] = 'R'.
    /// </summary>
    public char[,] boardcolor = new char[,]{ { 'R', 'G', 'Y', 'B' },
                                             { 'B', 'R', 'G', 'Y' },
                                             { 'Y', 'B', 'R', 'G' },
                                             { 'G', 'Y', 'B', 'R' } };
    // Start is called before the first frame update
    void Start()
    {
        // Setup has to run before any click, because it wires the buttons and marks the starting
        // cells in board that beblocked reads.
        initGame();
    }

    // Update is called once per frame
    void Update()
    {
        // The end check runs every frame rather than from the click handlers. A lost position is
        // therefore noticed on the next Update after the move that caused it, and the panel text
        // is assigned again on each later frame while that position stands.
        endGame();
    }

    /// <summary>
    /// Wires each button to the handler for the same square, so B{x}_{y} calls clickbutton{x}_{y},
    /// and places the eight pieces. Every Button field must be assigned before Start, because
    /// AddListener is called on each one. Listeners are added, not replaced, so a second call would
    /// make each click run its handler twice.
    /// </summary>
    void initGame()
    {
        // The result panel starts hidden; endGame is the only code here that shows it.
        canvas.SetActive(false);
        B1_1.onClick.AddListener(clickbutton1_1);
        B1_2.onClick.AddListener(clickbutton1_2);
        B1_3.onClick.AddListener(clickbutton1_3);
        B1_4.onClick.AddListener(clickbutton1_4);

        B2_1.onClick.AddListener(clickbutton2_1);
        B2_2.onClick.AddListener(clickbutton2_2);
        B2_3.onClick.AddListener(clickbutton2_3);
        B2_4.onClick.AddListener(clickbutton2_4);

        B3_1.onClick.AddListener(clickbutton3_1);
        B3_2.onClick.AddListener(clickbutton3_2);
        B3_3.onClick.AddListener(clickbutton3_3);
        B3_4.onClick.AddListener(clickbutton3_4);

        B4_1.onClick.AddListener(clickbutton4_1);
        B4_2.onClick.AddListener(clickbutton4_2);
        B4_3.onClick.AddListener(clickbutton4_3);
        B4_4.onClick.AddListener(clickbutton4_4);


        // Black fills row Y = 1 in the order R, B, Y, G from X = 1 to 4. Each piece stands on its
        // own colour: boardcolor[0, 0] is 'R', [1, 0] is 'B', [2, 0] is 'Y' and [3, 0] is 'G'.
        // Marking the board cell with 1 stops any slide from passing through or onto that square.
        Black_R.X = 1;
        Black_R.Y = 1;
        Black_R.color = 'R';
        board[0, 0] = 1;

        Black_B.X = 2;
        Black_B.Y = 1;
        Black_B.color = 'B';
        board[1, 0] = 1;

        Black_Y.X = 3;
        Black_Y.Y = 1;
        Black_Y.color = 'Y';
        board[2, 0] = 1;

        Black_G.X = 4;
        Black_G.Y = 1;
        Black_G.color = 'G';
        board[3, 0] = 1;

        // White fills row Y = 4 in the order B, Y, G, R from X = 1 to 4, again each on its own
        // colour: boardcolor[0, 3] is 'B', [1, 3] is 'Y', [2, 3] is 'G' and [3, 3] is 'R'. Setting
        // white_R first, at X = 4, has no effect on the result, because the assignments are
        // independent.
        white_R.X = 4;
        white_R.Y = 4;
        white_R.color = 'R';
        board[3, 3] = 1;

        white_B.X = 1;
        white_B.Y = 4;
        white_B.color = 'B';
        board[0, 3] = 1;

        white_Y.X = 2;
        white_Y.Y = 4;
        white_Y.color = 'Y';
        board[1, 3] = 1;

        white_G.X = 3;
        white_G.Y = 4;
        white_G.color = 'G';
        board[2, 3] = 1;

    }

    /// <summary>
    /// Reports whether the piece has no legal slide by looking only at its orthogonal neighbours.
    /// This agrees with beblocked: a slide is refused as soon as the first cell past the start is
    /// occupied, and if that cell is free a one-step slide is allowed. So the piece is stuck
    /// exactly when every in-board neighbour holds 1. Example: Black_R at (1, 1) on the starting
    /// board sees board[1, 0] = 1 but board[0, 1] = 0, so the result is false.
    /// </summary>
    public bool cannotmove(Piece piece)
    {
        // Left column: no cell exists at X - 1, so only the right cell (index X) and the vertical
        // neighbours are read. Splitting by edge keeps every index within 0 to 3.
        if (piece.X == 1)
        {
            // Bottom-left corner (1, 1): only right and up exist, two checks.
            if (piece.Y == 1)
            {
                if (board[(piece.X - 1) + 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) + 1] == 1)
                {
                    return true;
                }
            }
            else if (piece.Y == 4)
            {
                // Top-left corner (1, 4): right and down. Reading up would need index 4, past the
                // array.
                if (board[(piece.X - 1) + 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) - 1] == 1)
                {
                    return true;
                }
            }
            else
            {
                // Left edge at Y = 2 or 3: right, up and down must all be occupied.
                if (board[(piece.X - 1) + 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) + 1] == 1 && board[(piece.X - 1), (piece.Y - 1) - 1] == 1)
                {
                    return true;
                }
            }
        }
        else if (piece.X == 4)
        {
            // Right column: the cell to the right would be index 4, so the left cell at index X -
            // 2 is read instead.
            if (piece.Y == 1)
            {
                // Bottom-right corner (4, 1). Example at the start: Black_G there sees board[2, 0]
                // = 1 from Black_Y and board[3, 1] = 0, so it can still move.
                if (board[(piece.X - 1) - 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) + 1] == 1)
                {
                    return true;
                }
            }
            else if (piece.Y == 4)
            {
                // Top-right corner (4, 4). Example at the start: white_R sees board[2, 3] = 1 from
                // white_G but board[3, 2] = 0, so the result is false.
                if (board[(piece.X - 1) - 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) - 1] == 1)
                {
                    return true;
                }
            }
            else
            {
                // Right edge at Y = 2 or 3: left, up and down.
                if (board[(piece.X - 1) - 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) + 1] == 1 && board[(piece.X - 1), (piece.Y - 1) - 1] == 1)
                {
                    return true;
                }
            }
        }
        else
        {
            // Middle columns X = 2 or 3: left and right both exist, and the row decides which
            // vertical neighbours are read. Bottom row: left, right and up.
            if (piece.Y == 1)
            {
                if (board[(piece.X - 1) + 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) + 1] == 1 && board[(piece.X - 1) - 1, (piece.Y - 1)] == 1)
                {
                    return true;
                }
            }
            else if (piece.Y == 4)
            {
                // Top row of a middle column: left, right and down.
                if (board[(piece.X - 1) + 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) - 1] == 1 && board[(piece.X - 1) - 1, (piece.Y - 1)] == 1)
                {
                    return true;
                }
            }
            else
            {
                // Interior square: all four neighbours must be occupied; with eight pieces on
                // sixteen cells this needs four of them around one piece.
                if (board[(piece.X - 1) + 1, (piece.Y - 1)] == 1 && board[(piece.X - 1), (piece.Y - 1) + 1] == 1 && board[(piece.X - 1), (piece.Y - 1) - 1] == 1 && board[(piece.X - 1) - 1, (piece.Y - 1)] == 1)
                {
                    return true;
                }
            }
        }



        // Reached whenever the branch for the piece's position found at least one empty neighbour.
        return false;
    }
    /// <summary>
    /// Checks only the side to move, and only its piece whose colour equals thisterm_color_move,
    /// because that is the one piece the click handlers let it move. If that piece has no free
    /// neighbour the opponent wins: a stuck Black piece shows White Win, a stuck white piece shows
    /// Black Win. Example: Black lands on (3, 2), coloured 'B', so change_term becomes 1 and this
    /// checks white_B.
    /// </summary>
    void endGame()
    {
        // Same turn encoding as the click handlers: 0 means Black must move.
        if (change_term == 0)
        {
            // While thisterm_color_move is still '0' none of these four tests matches, so nothing
            // happens before the opening colour is picked.
            if (thisterm_color_move == Black_B.color)
            {
                if (cannotmove(Black_B))
                {
                    // Logged on every frame while the position holds, because this method runs
                    // from Update.
                    Debug.Log("Finish");
                    // Black cannot move the piece it is bound to, so the game goes to white.
                    canvasText.text = "White Win~~";
                    // Showing the panel changes no game state here; change_term and
                    // thisterm_color_move keep their values.
                    canvas.SetActive(true);
                }
            }
            else if (thisterm_color_move == Black_Y.color)
            {
                // Example: Black_Y at (3, 1) is stuck only if (2, 1), (4, 1) and (3, 2) are all
                // occupied, which is the bottom-middle branch of cannotmove.
                if (cannotmove(Black_Y))
                {
                    Debug.Log("Finish");
                    canvasText.text = "White Win~~";
                    canvas.SetActive(true);
                }

            }
            else if (thisterm_color_move == Black_R.color)
            {
                // Example: Black_R back at (1, 1) with (2, 1) and (1, 2) both occupied makes this
                // true, and white wins.
                if (cannotmove(Black_R))
                {
                    Debug.Log("Finish");
                    canvasText.text = "White Win~~";
                    canvas.SetActive(true);
                }
            }
            else if (thisterm_color_move == Black_G.color)
            {
                // The last colour; the else-if chain stops at the first colour match, and only one
                // piece per side can match.
                if (cannotmove(Black_G))
                {
                    Debug.Log("Finish");
                    canvasText.text = "White Win~~";
                    canvas.SetActive(true);
                }
            }
        }
        else
        {
            // Any non-zero change_term is white's turn, matching the else branches in the click
            // handlers.
            if (thisterm_color_move == white_B.color)
            {
                if (cannotmove(white_B))
                {
                    Debug.Log("Finish");
                    // White's piece of the required colour is boxed in, so Black wins.
                    canvasText.text = "Black Win~~";
                    canvas.SetActive(true);
                }
            }
            else if (thisterm_color_move == white_Y.color)
            {
                // Example: white_Y at its start square (2, 4) needs (1, 4), (3, 4) and (2, 3)
                // occupied; at the start (2, 3) is empty.
                if (cannotmove(white_Y))
                {
                    Debug.Log("Finish");
                    canvasText.text = "Black Win~~";
                    canvas.SetActive(true);
                }

            }
            else if (thisterm_color_move == white_R.color)
            {
                // Same test for white_R; it starts in the corner (4, 4), where only two neighbours
                // are checked.
                if (cannotmove(white_R))
                {
                    Debug.Log("Finish");
                    canvasText.text = "Black Win~~";
                    canvas.SetActive(true);
                }
            }
            else if (thisterm_color_move == white_G.color)
            {
                // Final colour for white; as for Black, at most one branch in this chain can
                // match.
                if (cannotmove(white_G))
                {
                    Debug.Log("Finish");
                    canvasText.text = "Black Win~~";
                    canvas.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Returns true when the straight slide from start to final is refused, and false when every
    /// cell passed, the destination included, is empty. It assumes the squares share a column or a
    /// row, which every caller checks first. When X differs it walks row start_y and never looks at
    /// final_y. Pieces can neither jump nor land on an occupied cell. Example: (1, 1) to (1, 4) on
    /// the starting board reads board[0, 1] = 0 and board[0, 2] = 0, then board[0, 3] = 1, and logs
    /// up beblocked.
    /// </summary>
    public bool beblocked(int start_x, int start_y, int final_x, int final_y)
    {
        // A slide covers at least one square, so the square the piece stands on is no destination.
        if (start_x == final_x && start_y == final_y)
        {
            return true;
        }
        // Same column: the slide runs along Y. Larger Y is logged as up, matching move_the_piece,
        // which moves the object up in world space for a positive change in Y.
        if (start_x == final_x)
        {
            // The equal case has already returned, so in this branch final_y is strictly above
            // start_y.
            if (final_y >= start_y)
            {
                // The loop starts one past the start, so the moving piece's own occupied cell is
                // never counted.
                for (int i = start_y + 1; i <= final_y; i++)
                {
                    // i counts 1-based rows, so i - 1 is the array index; the column index start_x
                    // - 1 stays fixed for the whole scan.
                    if (board[start_x - 1, i - 1] != 0)
                    {
                        Debug.Log("up beblocked");
                        return true;
                    }
                }
            }
            else
            {
                // Downward scan from the cell just below the start to the destination, inclusive.
                // Example: (2, 4) to (2, 2) reads board[1, 2] and then board[1, 1].
                for (int i = start_y - 1; i >= final_y; i--)
                {
                    if (board[start_x - 1, i - 1] != 0)
                    {
                        Debug.Log("down beblocked");
                        return true;
                    }
                }
            }
        }
        else
        {
            // A different column means, given the callers' check, the same row, so the scan walks
            // X along row start_y.
            if (final_x >= start_x)
            {
                // Rightward scan. Example on the starting board: (1, 1) to (3, 1) reads board[1,
                // 0] = 1 from Black_B first and returns true at once.
                for (int i = start_x + 1; i <= final_x; i++)
                {
                    if (board[i - 1, start_y - 1] != 0)
                    {
                        Debug.Log("right beblocked");
                        return true;
                    }
                }
            }
            else
            {
                // Leftward scan from the cell just left of the start. Example: (4, 2) to (1, 2)
                // reads board[2, 1], board[1, 1] and board[0, 1] in that order.
                for (int i = start_x - 1; i >= final_x; i--)
                {
                    if (board[i - 1, start_y - 1] != 0)
                    {
                        Debug.Log("left beblocked");
                        return true;
                    }
                }
            }
        }

        // Every cell from the one next to the start through the destination is empty, so the move
        // may go ahead.
        Debug.Log("not beblocked");
        return false;

    }

    /// <summary>
    /// Performs a move that beblocked has already approved. It updates board, shifts the piece's
    /// GameObject, stores the new coordinates, sets the colour the next side must play, and returns
    /// the changed copy. The caller must store the copy back and flip change_term, because this
    /// sets the colour but not the turn. Example: a piece at (1, 1) sent to (1, 3) moves by (0,
    /// 200, 0) and sets thisterm_color_move to boardcolor[0, 2] = 'Y'.
    /// </summary>
    public Piece move_the_piece(int movegoal_x, int movegoal_y, Piece movepiece)
    {
        // Clears the starting cell before anything else. If this ran after the destination is
        // marked, a move to the same square would leave that cell at 0, and the board would lose
        // track of the piece.
        board[movepiece.X - 1, movepiece.Y - 1] = 0;
        // Cell deltas, each in the range -3 to 3 on this board; positive means right for X and up
        // for Y.
        int change_x = movegoal_x - movepiece.X;
        int change_y = movegoal_y - movepiece.Y;
        // A relative move of 100 world units per cell. The object lands on the intended square
        // only if it started on the square matching its stored X and Y, and the squares are 100
        // units apart in the scene.
        movepiece.piece.gameObject.transform.position += new Vector3(100 * change_x, 100 * change_y, 0f);
        // These writes change only the local copy. The field in the class keeps the old values
        // until the caller assigns the returned Piece.
        movepiece.X = movegoal_x;
        movepiece.Y = movegoal_y;
        // The destination's colour becomes the colour the other side must move next, and endGame
        // checks that piece from the next frame on.
        thisterm_color_move = boardcolor[movegoal_x - 1, movegoal_y - 1];
        // Marks the destination using the updated coordinates; beblocked has already required this
        // cell to be 0.
        board[movepiece.X - 1, movepiece.Y - 1] = 1;
        // Returned by value. Dropping the result would leave the field's X and Y on the old
        // square, while board and the transform already show the new one.
        return movepiece;
    }
    /// <summary>
    /// Handles square (1, 1), coloured 'R'. Before play starts it only sets the opening colour to
    /// 'R', the colour of Black_R standing there. Afterwards it moves the side to move's piece of
    /// the current colour to (1, 1), if that piece is in column 1 or row 1 with a clear path.
    /// Unlike the other handlers, it logs its tag and the cell state after both branches.
    /// </summary>
    public void clickbutton1_1()
    {

        // '0' means no colour has been chosen. The else-if chain keeps this first click from also
        // being read as a move.
        if (thisterm_color_move == '0')
        {
            // 'R' equals boardcolor[0, 0] and Black_R's colour, so choosing this square makes
            // Black open with Black_R, provided change_term is 0.
            thisterm_color_move = 'R';
        }
        else if (change_term == 0)
        {
            // A side's four colours differ, so at most one of these tests matches the colour. If
            // that piece is not in line, the remaining else-if tests fail on colour and the click
            // does nothing.
            if (Black_Y.color == thisterm_color_move && (Black_Y.X == 1 || Black_Y.Y == 1))
            {
                // beblocked also refuses the piece's own square, so clicking (1, 1) while the
                // moving piece stands there is ignored.
                if (beblocked(Black_Y.X, Black_Y.Y, 1, 1) == false)
                {
                    // Assigning the result back keeps Black_Y in step with board. The square is
                    // 'R', so white must move white_R next.
                    Black_Y = move_the_piece(1, 1, Black_Y);
                    Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                    // The turn passes only after a successful move; a blocked or out-of-line click
                    // leaves Black to choose again.
                    change_term = 1;
                }
            }
            else if (Black_G.color == thisterm_color_move && (Black_G.X == 1 || Black_G.Y == 1))
            {
                // Black_G starts at (4, 1) in row 1, so at the start its path left reads board[2,
                // 0] first, which Black_Y occupies.
                if (beblocked(Black_G.X, Black_G.Y, 1, 1) == false)
                {
                    Black_G = move_the_piece(1, 1, Black_G);
                    Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                    change_term = 1;
                }
            }
            else if (Black_R.color == thisterm_color_move && (Black_R.X == 1 || Black_R.Y == 1))
            {
                // Black_R starts on (1, 1) itself, so at the start beblocked refuses this as a
                // move to the same square.
                if (beblocked(Black_R.X, Black_R.Y, 1, 1) == false)
                {
                    Black_R = move_the_piece(1, 1, Black_R);
                    Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                    change_term = 1;
                }
            }
            else if (Black_B.color == thisterm_color_move && (Black_B.X == 1 || Black_B.Y == 1))
            {
                // Black_B starts at (2, 1), next to this square, but (1, 1) is occupied by Black_R
                // until Black_R moves away.
                if (beblocked(Black_B.X, Black_B.Y, 1, 1) == false)
                {
                    Black_B = move_the_piece(1, 1, Black_B);
                    Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                    change_term = 1;
                }
            }
        }
        else
        {

            //white
            if (white_Y.color == thisterm_color_move && (white_Y.X == 1 || white_Y.Y == 1))
            {
                // The same checks for white. Example: white_B starts at (1, 4) and reaches (1, 1)
                // only if board[0, 2], board[0, 1] and board[0, 0] are all 0.
                if (beblocked(white_Y.X, white_Y.Y, 1, 1) == false)
                {
                    white_Y = move_the_piece(1, 1, white_Y);
                    Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                    // A successful white move hands the turn back to Black, which must then play
                    // Black_R because the square is 'R'.
                    change_term = 0;
                }
            }
            else if (white_G.color == thisterm_color_move && (white_G.X == 1 || white_G.Y == 1))
            {
                // white_G starts at (3, 4), in neither column 1 nor row 1, so it must first reach
                // one of them before it can come here.
                if (beblocked(white_G.X, white_G.Y, 1, 1) == false)
                {
                    white_G = move_the_piece(1, 1, white_G);
                    Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                    change_term = 0;
                }
            }
            else if (white_R.color == thisterm_color_move && (white_R.X == 1 || white_R.Y == 1))
            {
                // white_R starts at (4, 4), diagonally opposite, and cannot reach (1, 1) in a
                // single slide from there.
                if (beblocked(white_R.X, white_R.Y, 1, 1) == false)
                {
                    white_R = move_the_piece(1, 1, white_R);
                    Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                    change_term = 0;
                }
            }
            else if (white_B.color == thisterm_color_move && (white_B.X == 1 || white_B.Y == 1))
            {
                // Only white_B among white's starting pieces shares a line with this square,
                // through column 1.
                if (beblocked(white_B.X, white_B.Y, 1, 1) == false)
                {
                    white_B = move_the_piece(1, 1, white_B);
                    Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                    change_term = 0;
                }
            }
        }
        // Runs for every click on this square, including the opening-colour click and rejected
        // moves.
        Debug.Log("1-1");
        // Shows the occupancy of (1, 1) after the click, which is 1 after any successful move
        // here.
        Debug.Log(board[0, 0]);
        Debug.Log(boardcolor[0, 0]);
    }
    /// <summary>
    /// Handles square (1, 2), coloured 'G', so a move here makes the other side move its G piece
    /// next. Being outside row 1, it ignores clicks until an opening colour is set. Example at the
    /// start with colour 'R': Black_R at (1, 1) shares column 1 and board[0, 1] is 0, so it steps
    /// up one cell, and white must then move white_G.
    /// </summary>
    public void clickbutton1_2()
    {
        Debug.Log("1-2");
        // Clicks before the opening colour is chosen fall through with only the logs.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                // In line means same column (X = 1) or same row (Y = 2); beblocked then decides
                // whether the slide is clear.
                if (Black_Y.color == thisterm_color_move && (Black_Y.X == 1 || Black_Y.Y == 2))
                {
                    // Example: Black_Y at (3, 1) is in neither line, so this test fails even when
                    // the colour is 'Y'.
                    if (beblocked(Black_Y.X, Black_Y.Y, 1, 2) == false)
                    {
                        // Stores the moved copy; the next colour becomes 'G'.
                        Black_Y = move_the_piece(1, 2, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        // White must now move white_G, and endGame checks white_G from the next
                        // frame.
                        change_term = 1;
                    }
                }
                else if (Black_G.color == thisterm_color_move && (Black_G.X == 1 || Black_G.Y == 2))
                {
                    // Black_G would have to come along row 2 or column 1; from (4, 1) neither
                    // applies at the start.
                    if (beblocked(Black_G.X, Black_G.Y, 1, 2) == false)
                    {
                        Black_G = move_the_piece(1, 2, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                    }
                }
                else if (Black_R.color == thisterm_color_move && (Black_R.X == 1 || Black_R.Y == 2))
                {
                    // The opening example: Black_R moves from (1, 1) to (1, 2) when the chosen
                    // colour is 'R'.
                    if (beblocked(Black_R.X, Black_R.Y, 1, 2) == false)
                    {
                        Black_R = move_the_piece(1, 2, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                    }
                }
                else if (Black_B.color == thisterm_color_move && (Black_B.X == 1 || Black_B.Y == 2))
                {
                    // Black_B from (2, 1) is not in line at the start; after moving to (2, 2) it
                    // could slide left along row 2.
                    if (beblocked(Black_B.X, Black_B.Y, 1, 2) == false)
                    {
                        Black_B = move_the_piece(1, 2, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move && (white_Y.X == 1 || white_Y.Y == 2))
                {
                    // White branch: change_term is non-zero here. Example: white_Y at (2, 4) is
                    // out of line until it reaches row 2 or column 1.
                    if (beblocked(white_Y.X, white_Y.Y, 1, 2) == false)
                    {
                        white_Y = move_the_piece(1, 2, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        // Gives the turn back to Black, which must play Black_G next.
                        change_term = 0;
                    }
                }
                else if (white_G.color == thisterm_color_move && (white_G.X == 1 || white_G.Y == 2))
                {
                    // white_G is at (3, 4) at the start; a slide down column 3 to (3, 2) would
                    // bring it into row 2.
                    if (beblocked(white_G.X, white_G.Y, 1, 2) == false)
                    {
                        white_G = move_the_piece(1, 2, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                    }
                }
                else if (white_R.color == thisterm_color_move && (white_R.X == 1 || white_R.Y == 2))
                {
                    // white_R would need to reach row 2 or column 1 first; from (4, 4) neither
                    // holds.
                    if (beblocked(white_R.X, white_R.Y, 1, 2) == false)
                    {
                        white_R = move_the_piece(1, 2, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                    }
                }
                else if (white_B.color == thisterm_color_move && (white_B.X == 1 || white_B.Y == 2))
                {
                    // white_B at (1, 4) is in column 1. A slide down here reads board[0, 2] and
                    // then board[0, 1].
                    if (beblocked(white_B.X, white_B.Y, 1, 2) == false)
                    {
                        white_B = move_the_piece(1, 2, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                    }
                }

            }
        }
        // Logs the occupancy and colour of (1, 2) after the click; the colour is always 'G'.
        Debug.Log(board[0, 1]);
        Debug.Log(boardcolor[0, 1]);
    }
    /// <summary>
    /// Handles square (1, 3), coloured 'Y'. It uses separate if blocks that return after a move or
    /// a blocked path, instead of an else-if chain. Because a side's colours differ, it behaves
    /// like clickbutton1_2. Example: white_B at (1, 4) moving down one cell reads only board[0, 2].
    /// </summary>
    public void clickbutton1_3()
    {
        Debug.Log("1-3");
        // Ignored until the opening colour is chosen, because this square is not in row 1.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                // Colour first, then line: a matching piece that is out of line falls through to
                // the next block, which then fails on colour.
                if (Black_Y.color == thisterm_color_move)
                {
                    // Example: Black_Y at (3, 1) is in neither column 1 nor row 3 at the start, so
                    // this test fails.
                    if (Black_Y.X == 1 || Black_Y.Y == 3)
                    {
                        // A blocked path ends the click here; no other piece is tried.
                        if (beblocked(Black_Y.X, Black_Y.Y, 1, 3) == true)
                        {
                            // Nothing changes, so the same side may click another square.
                            return;
                        }
                        // The next colour becomes 'Y', so white must move white_Y.
                        Black_Y = move_the_piece(1, 3, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        // Returning stops the later blocks from running, since they would now see
                        // a changed thisterm_color_move.
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G needs column 1 or row 3; from (4, 1) a slide up to (4, 3) would
                    // first bring it into row 3.
                    if (Black_G.X == 1 || Black_G.Y == 3)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // After this, white must play white_Y, which starts at (2, 4).
                        Black_G = move_the_piece(1, 3, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R at (1, 1) is in column 1. Reaching here reads board[0, 1] and
                    // board[0, 2], both 0 at the start.
                    if (Black_R.X == 1 || Black_R.Y == 3)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // Example: with opening colour 'R' this moves Black_R two cells up, by (0,
                        // 200, 0) in world units.
                        Black_R = move_the_piece(1, 3, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B starts in column 2 and row 1, out of line with (1, 3) until it
                    // moves.
                    if (Black_B.X == 1 || Black_B.Y == 3)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // Stores the moved copy; white then plays white_Y.
                        Black_B = move_the_piece(1, 3, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {

                    // White branch. white_Y at (2, 4) is out of line at the start, because it is
                    // in column 2 and row 4.
                    if (white_Y.X == 1 || white_Y.Y == 3)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // The next colour becomes 'Y', so Black must move Black_Y.
                        white_Y = move_the_piece(1, 3, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        // Returns so the later white blocks do not run against the new colour.
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {

                    // white_G at (3, 4) would need a move along column 3 to row 3 first.
                    if (white_G.X == 1 || white_G.Y == 3)
                    {
                        if (beblocked(white_G.X, white_G.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // After this, Black must play Black_Y, and endGame checks Black_Y.
                        white_G = move_the_piece(1, 3, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R reaches row 3 after sliding down column 4 to (4, 3), and can then
                    // come along row 3.
                    if (white_R.X == 1 || white_R.Y == 3)
                    {
                        if (beblocked(white_R.X, white_R.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // Hands Black the 'Y' colour.
                        white_R = move_the_piece(1, 3, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B at (1, 4) is in column 1; the path down to here is the single cell
                    // board[0, 2].
                    if (white_B.X == 1 || white_B.Y == 3)
                    {
                        if (beblocked(white_B.X, white_B.Y, 1, 3) == true)
                        {
                            return;
                        }
                        // Example: white_B steps from (1, 4) to (1, 3), moving (0, -100, 0), and
                        // Black must then move Black_Y.
                        white_B = move_the_piece(1, 3, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles square (1, 4), coloured 'B', which is white_B's starting square. Any move here is
    /// refused while white_B stays, because beblocked finds the destination cell at 1, or, for
    /// white_B itself, start and destination equal. After a move here the other side must play its
    /// B piece.
    /// </summary>
    public void clickbutton1_4()
    {
        Debug.Log("1-4");
        // Ignored before the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {
                if (Black_Y.color == thisterm_color_move)
                {
                    // Example: Black_R at (1, 1) sliding up column 1 reads board[0, 1], board[0,
                    // 2] and board[0, 3], and the last is white_B at the start.
                    if (Black_Y.X == 1 || Black_Y.Y == 4)
                    {
                        // Because the destination is included in beblocked's scan, an occupied (1,
                        // 4) always ends the click here.
                        if (beblocked(Black_Y.X, Black_Y.Y, 1, 4) == true)
                        {
                            return;
                        }
                        // The next colour is 'B', so white must move white_B.
                        Black_Y = move_the_piece(1, 4, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G would reach row 4 only by sliding up column 4, where white_R starts
                    // at (4, 4).
                    if (Black_G.X == 1 || Black_G.Y == 4)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 1, 4) == true)
                        {
                            return;
                        }
                        // After this, white's B piece is the one endGame checks.
                        Black_G = move_the_piece(1, 4, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R is in column 1 from the start and needs (1, 2), (1, 3) and (1, 4)
                    // all empty.
                    if (Black_R.X == 1 || Black_R.Y == 4)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 1, 4) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(1, 4, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B would first need to reach column 1 or row 4.
                    if (Black_B.X == 1 || Black_B.Y == 4)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 1, 4) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(1, 4, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y at (2, 4) shares row 4 and slides left reading only
                    // board[0, 3], which is white_B at the start.
                    if (white_Y.X == 1 || white_Y.Y == 4)
                    {
                        // A single occupied cell anywhere on the path refuses the move; there is
                        // no capture.
                        if (beblocked(white_Y.X, white_Y.Y, 1, 4) == true)
                        {
                            return;
                        }
                        // Hands Black the 'B' colour, so Black_B must move next.
                        white_Y = move_the_piece(1, 4, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G at (3, 4) in row 4 reads board[1, 3] and then board[0, 3] sliding
                    // left.
                    if (white_G.X == 1 || white_G.Y == 4)
                    {
                        if (beblocked(white_G.X, white_G.Y, 1, 4) == true)
                        {
                            return;
                        }
                        // After this, endGame checks Black_B.
                        white_G = move_the_piece(1, 4, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R at (4, 4) shares row 4 but must pass (3, 4) and (2, 4) on the way.
                    if (white_R.X == 1 || white_R.Y == 4)
                    {
                        if (beblocked(white_R.X, white_R.Y, 1, 4) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(1, 4, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B on its own square matches both tests, but beblocked refuses the
                    // zero-length move.
                    if (white_B.X == 1 || white_B.Y == 4)
                    {
                        if (beblocked(white_B.X, white_B.Y, 1, 4) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(1, 4, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (2, 1), coloured 'B', which is Black_B's starting square. Before play starts
    /// it only sets the opening colour to 'B' and returns. After that it moves the side to move's
    /// piece of the current colour here, if that piece is in column 2 or row 1 with a clear path.
    /// </summary>
    public void clickbutton2_1()
    {
        Debug.Log("2-1");
        if (thisterm_color_move == '0')
        {
            // 'B' is boardcolor[1, 0], the colour of Black_B standing here, so Black opens with
            // Black_B.
            thisterm_color_move = 'B';
            // Returning keeps the selecting click from also being read as a move.
            return;
        }

        // From here on the colour is set, and change_term decides which side's pieces are tried.
        if (change_term == 0)
        {

            if (Black_Y.color == thisterm_color_move)
            {
                // Example: Black_Y at (3, 1) shares row 1 and slides left, reading only board[1,
                // 0], which Black_B holds at the start.
                if (Black_Y.X == 2 || Black_Y.Y == 1)
                {
                    // A blocked path ends the click without trying another piece.
                    if (beblocked(Black_Y.X, Black_Y.Y, 2, 1) == true)
                    {
                        return;
                    }
                    // The next colour becomes 'B', so white must move white_B.
                    Black_Y = move_the_piece(2, 1, Black_Y);
                    Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                    // The turn passes to white only after this successful move.
                    change_term = 1;
                    return;
                }

            }
            if (Black_G.color == thisterm_color_move)
            {

                // Black_G at (4, 1) in row 1 must pass (3, 1) first, which Black_Y holds at the
                // start.
                if (Black_G.X == 2 || Black_G.Y == 1)
                {
                    if (beblocked(Black_G.X, Black_G.Y, 2, 1) == true)
                    {
                        return;
                    }
                    Black_G = move_the_piece(2, 1, Black_G);
                    Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_R.color == thisterm_color_move)
            {

                // Black_R at (1, 1) is next to this square and moves if (2, 1) is empty.
                if (Black_R.X == 2 || Black_R.Y == 1)
                {
                    if (beblocked(Black_R.X, Black_R.Y, 2, 1) == true)
                    {
                        return;
                    }
                    Black_R = move_the_piece(2, 1, Black_R);
                    Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_B.color == thisterm_color_move)
            {

                // Black_B on its own square matches both tests, but beblocked refuses the
                // zero-length move.
                if (Black_B.X == 2 || Black_B.Y == 1)
                {
                    if (beblocked(Black_B.X, Black_B.Y, 2, 1) == true)
                    {
                        return;
                    }
                    Black_B = move_the_piece(2, 1, Black_B);
                    Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
        }
        else
        {

            //white
            if (white_Y.color == thisterm_color_move)
            {
                // White branch. white_Y at (2, 4) shares column 2 and slides down reading board[1,
                // 2], board[1, 1] and board[1, 0].
                if (white_Y.X == 2 || white_Y.Y == 1)
                {
                    if (beblocked(white_Y.X, white_Y.Y, 2, 1) == true)
                    {
                        return;
                    }
                    // Black must then move Black_B.
                    white_Y = move_the_piece(2, 1, white_Y);
                    Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                    // Gives the turn back to Black.
                    change_term = 0;
                    return;
                }
            }
            if (white_G.color == thisterm_color_move)
            {
                // white_G needs row 1 or column 2; from (3, 4) neither holds at the start.
                if (white_G.X == 2 || white_G.Y == 1)
                {
                    if (beblocked(white_G.X, white_G.Y, 2, 1) == true)
                    {
                        return;
                    }
                    white_G = move_the_piece(2, 1, white_G);
                    Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_R.color == thisterm_color_move)
            {

                // white_R reaches row 1 only by sliding down column 4 to (4, 1), which Black_G
                // holds at the start.
                if (white_R.X == 2 || white_R.Y == 1)
                {
                    if (beblocked(white_R.X, white_R.Y, 2, 1) == true)
                    {
                        return;
                    }
                    white_R = move_the_piece(2, 1, white_R);
                    Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_B.color == thisterm_color_move)
            {

                // white_B would first need to reach column 2 or row 1.
                if (white_B.X == 2 || white_B.Y == 1)
                {
                    if (beblocked(white_B.X, white_B.Y, 2, 1) == true)
                    {
                        return;
                    }
                    white_B = move_the_piece(2, 1, white_B);
                    Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Handles square (2, 2), coloured 'R', so a move here makes the other side play its R piece
    /// next. Example at the start with colour 'B': Black_B at (2, 1) moves up after beblocked reads
    /// board[1, 1] = 0, and white must then move white_R from the corner (4, 4).
    /// </summary>
    public void clickbutton2_2()
    {
        Debug.Log("2-2");
        // Ignored before the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Example: Black_Y at (3, 1) is in neither column 2 nor row 2 at the start.
                    if (Black_Y.X == 2 || Black_Y.Y == 2)
                    {
                        // A blocked path ends the click; the same side may try another square.
                        if (beblocked(Black_Y.X, Black_Y.Y, 2, 2) == true)
                        {
                            return;
                        }
                        // Stores the moved copy; the next colour is 'R'.
                        Black_Y = move_the_piece(2, 2, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        // White's turn, with white_R as the piece endGame checks.
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G comes into row 2 after sliding up column 4 to (4, 2), and can then
                    // travel left along row 2.
                    if (Black_G.X == 2 || Black_G.Y == 2)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 2, 2) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(2, 2, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R comes into row 2 by stepping up to (1, 2) first.
                    if (Black_R.X == 2 || Black_R.Y == 2)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 2, 2) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(2, 2, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // The opening example: Black_B steps from (2, 1) to (2, 2) by (0, 100, 0) in
                    // world units.
                    if (Black_B.X == 2 || Black_B.Y == 2)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 2, 2) == true)
                        {
                            return;
                        }
                        // After this, white must play white_R.
                        Black_B = move_the_piece(2, 2, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y at (2, 4) shares column 2 and slides down, reading
                    // board[1, 2] and then board[1, 1].
                    if (white_Y.X == 2 || white_Y.Y == 2)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 2, 2) == true)
                        {
                            return;
                        }
                        // Black must then move Black_R.
                        white_Y = move_the_piece(2, 2, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G would need to reach column 2 or row 2 first.
                    if (white_G.X == 2 || white_G.Y == 2)
                    {
                        if (beblocked(white_G.X, white_G.Y, 2, 2) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(2, 2, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R reaches row 2 by sliding down column 4 to (4, 2).
                    if (white_R.X == 2 || white_R.Y == 2)
                    {
                        if (beblocked(white_R.X, white_R.Y, 2, 2) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(2, 2, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B could reach row 2 by sliding down column 1 to (1, 2).
                    if (white_B.X == 2 || white_B.Y == 2)
                    {
                        if (beblocked(white_B.X, white_B.Y, 2, 2) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(2, 2, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (2, 3), coloured 'G'. Example at the start with colour 'B': Black_B at (2, 1)
    /// slides up two cells, beblocked reads board[1, 1] and board[1, 2], both 0, and white must
    /// then move white_G from (3, 4).
    /// </summary>
    public void clickbutton2_3()
    {
        Debug.Log("2-3");
        // Ignored until the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Example: Black_Y is in column 3 and row 1, out of line with (2, 3) at the
                    // start.
                    if (Black_Y.X == 2 || Black_Y.Y == 3)
                    {
                        if (beblocked(Black_Y.X, Black_Y.Y, 2, 3) == true)
                        {
                            return;
                        }
                        // Stores the moved copy; the next colour becomes 'G'.
                        Black_Y = move_the_piece(2, 3, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G at (4, 1) gets into row 3 by sliding up column 4 first.
                    if (Black_G.X == 2 || Black_G.Y == 3)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 2, 3) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(2, 3, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R could get here along row 3 after moving up column 1 to (1, 3).
                    if (Black_R.X == 2 || Black_R.Y == 3)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 2, 3) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(2, 3, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B shares column 2. This is the opening example, moving by (0, 200, 0).
                    if (Black_B.X == 2 || Black_B.Y == 3)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 2, 3) == true)
                        {
                            return;
                        }
                        // After this, white must play white_G.
                        Black_B = move_the_piece(2, 3, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {

                    // White branch. white_Y at (2, 4) in column 2 moves down one cell if board[1,
                    // 2] is 0, which it is at the start.
                    if (white_Y.X == 2 || white_Y.Y == 3)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 2, 3) == true)
                        {
                            return;
                        }
                        // Black must then move Black_G, which starts at (4, 1).
                        white_Y = move_the_piece(2, 3, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {

                    // white_G at (3, 4) can first step down to (3, 3) and then come left along row
                    // 3.
                    if (white_G.X == 2 || white_G.Y == 3)
                    {
                        if (beblocked(white_G.X, white_G.Y, 2, 3) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(2, 3, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R reaches row 3 by sliding down column 4 to (4, 3).
                    if (white_R.X == 2 || white_R.Y == 3)
                    {
                        if (beblocked(white_R.X, white_R.Y, 2, 3) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(2, 3, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B reaches row 3 by stepping down column 1 to (1, 3).
                    if (white_B.X == 2 || white_B.Y == 3)
                    {
                        if (beblocked(white_B.X, white_B.Y, 2, 3) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(2, 3, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles square (2, 4), coloured 'Y', which is white_Y's starting square. Moves here are
    /// refused while white_Y stays, because the destination counts in beblocked's scan. After a
    /// move here the other side must play its Y piece.
    /// </summary>
    public void clickbutton2_4()
    {
        Debug.Log("2-4");
        // Ignored before the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {
                if (Black_Y.color == thisterm_color_move)
                {
                    // Example: Black_Y would need column 2 or row 4 and is in neither at the
                    // start.
                    if (Black_Y.X == 2 || Black_Y.Y == 4)
                    {
                        // An occupied destination, such as white_Y at the start, ends the click
                        // here.
                        if (beblocked(Black_Y.X, Black_Y.Y, 2, 4) == true)
                        {
                            return;
                        }
                        // The next colour becomes 'Y', so white must move white_Y.
                        Black_Y = move_the_piece(2, 4, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G could come up column 4 to (4, 4) only after white_R leaves it.
                    if (Black_G.X == 2 || Black_G.Y == 4)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 2, 4) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(2, 4, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R in column 1 would need row 4 first, where white_B starts.
                    if (Black_R.X == 2 || Black_R.Y == 4)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 2, 4) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(2, 4, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B shares column 2 and needs board[1, 1], board[1, 2] and board[1, 3]
                    // empty, and the last holds white_Y at the start.
                    if (Black_B.X == 2 || Black_B.Y == 4)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 2, 4) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(2, 4, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y on its own square matches both tests, but beblocked
                    // refuses the zero-length move.
                    if (white_Y.X == 2 || white_Y.Y == 4)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 2, 4) == true)
                        {
                            return;
                        }
                        // Black must then move Black_Y.
                        white_Y = move_the_piece(2, 4, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G at (3, 4) shares row 4 and moves left here once white_Y has left.
                    if (white_G.X == 2 || white_G.Y == 4)
                    {
                        if (beblocked(white_G.X, white_G.Y, 2, 4) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(2, 4, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R at (4, 4) shares row 4 but must pass (3, 4) first.
                    if (white_R.X == 2 || white_R.Y == 4)
                    {
                        if (beblocked(white_R.X, white_R.Y, 2, 4) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(2, 4, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B at (1, 4) is next to this square along row 4.
                    if (white_B.X == 2 || white_B.Y == 4)
                    {
                        if (beblocked(white_B.X, white_B.Y, 2, 4) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(2, 4, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (3, 1), coloured 'Y', which is Black_Y's starting square. Before play starts
    /// it only sets the opening colour to 'Y' and returns. After that it moves the side to move's
    /// piece of the current colour here, if that piece shares column 3 or row 1 with a clear path.
    /// </summary>
    public void clickbutton3_1()
    {
        Debug.Log("3-1");
        if (thisterm_color_move == '0')
        {
            // 'Y' is boardcolor[2, 0], the colour of Black_Y standing here, so Black opens with
            // Black_Y.
            thisterm_color_move = 'Y';
            // Returning keeps this selecting click from also moving a piece.
            return;
        }
        // The colour is set from here on, and change_term picks the side.
        if (change_term == 0)
        {

            if (Black_Y.color == thisterm_color_move)
            {
                // Black_Y on its own square matches both tests, but beblocked refuses the
                // zero-length move.
                if (Black_Y.X == 3 || Black_Y.Y == 1)
                {
                    if (beblocked(Black_Y.X, Black_Y.Y, 3, 1) == true)
                    {
                        return;
                    }
                    // The next colour is 'Y', so white must move white_Y.
                    Black_Y = move_the_piece(3, 1, Black_Y);
                    Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }

            }
            if (Black_G.color == thisterm_color_move)
            {

                // Black_G at (4, 1) is next to this square along row 1.
                if (Black_G.X == 3 || Black_G.Y == 1)
                {
                    if (beblocked(Black_G.X, Black_G.Y, 3, 1) == true)
                    {
                        return;
                    }
                    Black_G = move_the_piece(3, 1, Black_G);
                    Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_R.color == thisterm_color_move)
            {

                // Black_R at (1, 1) shares row 1 but must pass (2, 1), where Black_B starts.
                if (Black_R.X == 3 || Black_R.Y == 1)
                {
                    if (beblocked(Black_R.X, Black_R.Y, 3, 1) == true)
                    {
                        return;
                    }
                    Black_R = move_the_piece(3, 1, Black_R);
                    Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_B.color == thisterm_color_move)
            {

                // Black_B at (2, 1) is next to this square along row 1.
                if (Black_B.X == 3 || Black_B.Y == 1)
                {
                    if (beblocked(Black_B.X, Black_B.Y, 3, 1) == true)
                    {
                        return;
                    }
                    Black_B = move_the_piece(3, 1, Black_B);
                    Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
        }
        else
        {

            //white
            if (white_Y.color == thisterm_color_move)
            {
                // White branch. white_Y would need column 3 or row 1 first.
                if (white_Y.X == 3 || white_Y.Y == 1)
                {
                    if (beblocked(white_Y.X, white_Y.Y, 3, 1) == true)
                    {
                        return;
                    }
                    // Black must then move Black_Y.
                    white_Y = move_the_piece(3, 1, white_Y);
                    Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_G.color == thisterm_color_move)
            {
                // white_G at (3, 4) shares column 3 and slides down reading board[2, 2], board[2,
                // 1] and board[2, 0].
                if (white_G.X == 3 || white_G.Y == 1)
                {
                    if (beblocked(white_G.X, white_G.Y, 3, 1) == true)
                    {
                        return;
                    }
                    white_G = move_the_piece(3, 1, white_G);
                    Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_R.color == thisterm_color_move)
            {

                // white_R would first need row 1 or column 3.
                if (white_R.X == 3 || white_R.Y == 1)
                {
                    if (beblocked(white_R.X, white_R.Y, 3, 1) == true)
                    {
                        return;
                    }
                    white_R = move_the_piece(3, 1, white_R);
                    Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_B.color == thisterm_color_move)
            {

                // white_B would first need row 1 or column 3.
                if (white_B.X == 3 || white_B.Y == 1)
                {
                    if (beblocked(white_B.X, white_B.Y, 3, 1) == true)
                    {
                        return;
                    }
                    white_B = move_the_piece(3, 1, white_B);
                    Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Handles square (3, 2), coloured 'B'. Example at the start with colour 'Y': Black_Y at (3, 1)
    /// steps up after beblocked reads board[2, 1] = 0. White must then move white_B, whose free
    /// neighbour (1, 3) means endGame does not end the game.
    /// </summary>
    public void clickbutton3_2()
    {
        Debug.Log("3-2");
        // Ignored until the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Example: the opening move above passes this test because Black_Y has X = 3.
                    if (Black_Y.X == 3 || Black_Y.Y == 2)
                    {
                        if (beblocked(Black_Y.X, Black_Y.Y, 3, 2) == true)
                        {
                            return;
                        }
                        // Stores the moved copy; the next colour becomes 'B'.
                        Black_Y = move_the_piece(3, 2, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        // White's turn, with white_B as the piece it must move.
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G reaches row 2 by stepping up to (4, 2), then moves left one cell
                    // along the row.
                    if (Black_G.X == 3 || Black_G.Y == 2)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 3, 2) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(3, 2, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R reaches row 2 by stepping up to (1, 2), then must cross (2, 2).
                    if (Black_R.X == 3 || Black_R.Y == 2)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 3, 2) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(3, 2, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B reaches row 2 at (2, 2) and then moves right one cell.
                    if (Black_B.X == 3 || Black_B.Y == 2)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 3, 2) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(3, 2, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y at (2, 4) would first need column 3 or row 2.
                    if (white_Y.X == 3 || white_Y.Y == 2)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 3, 2) == true)
                        {
                            return;
                        }
                        // Black must then move Black_B.
                        white_Y = move_the_piece(3, 2, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G at (3, 4) shares column 3 and slides down, reading board[2, 2] and
                    // then board[2, 1].
                    if (white_G.X == 3 || white_G.Y == 2)
                    {
                        if (beblocked(white_G.X, white_G.Y, 3, 2) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(3, 2, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R reaches row 2 by sliding down column 4 to (4, 2).
                    if (white_R.X == 3 || white_R.Y == 2)
                    {
                        if (beblocked(white_R.X, white_R.Y, 3, 2) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(3, 2, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B reaches row 2 by sliding down column 1 to (1, 2).
                    if (white_B.X == 3 || white_B.Y == 2)
                    {
                        if (beblocked(white_B.X, white_B.Y, 3, 2) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(3, 2, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (3, 3), coloured 'R'. Example at the start with colour 'Y': Black_Y at (3, 1)
    /// slides up, beblocked reads board[2, 1] and board[2, 2], both 0. White must then move
    /// white_R, which still has the free neighbour (4, 3).
    /// </summary>
    public void clickbutton3_3()
    {
        Debug.Log("3-3");
        // Ignored before the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Black_Y passes through column 3, as in the example above.
                    if (Black_Y.X == 3 || Black_Y.Y == 3)
                    {
                        if (beblocked(Black_Y.X, Black_Y.Y, 3, 3) == true)
                        {
                            return;
                        }
                        // The next colour becomes 'R', so white must play white_R.
                        Black_Y = move_the_piece(3, 3, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G reaches row 3 by sliding up column 4 to (4, 3).
                    if (Black_G.X == 3 || Black_G.Y == 3)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 3, 3) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(3, 3, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R reaches row 3 by sliding up column 1 to (1, 3), then must cross (2,
                    // 3).
                    if (Black_R.X == 3 || Black_R.Y == 3)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 3, 3) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(3, 3, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B reaches row 3 by sliding up column 2 to (2, 3).
                    if (Black_B.X == 3 || Black_B.Y == 3)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 3, 3) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(3, 3, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {

                    // White branch. white_Y at (2, 4) would first need column 3 or row 3.
                    if (white_Y.X == 3 || white_Y.Y == 3)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 3, 3) == true)
                        {
                            return;
                        }
                        // Black must then move Black_R.
                        white_Y = move_the_piece(3, 3, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {

                    // white_G at (3, 4) is directly above and moves down if board[2, 2] is 0.
                    if (white_G.X == 3 || white_G.Y == 3)
                    {
                        if (beblocked(white_G.X, white_G.Y, 3, 3) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(3, 3, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R reaches row 3 by stepping down to (4, 3).
                    if (white_R.X == 3 || white_R.Y == 3)
                    {
                        if (beblocked(white_R.X, white_R.Y, 3, 3) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(3, 3, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B reaches row 3 by stepping down to (1, 3), then must cross (2, 3).
                    if (white_B.X == 3 || white_B.Y == 3)
                    {
                        if (beblocked(white_B.X, white_B.Y, 3, 3) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(3, 3, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles square (3, 4), coloured 'G', which is white_G's starting square. Moves here are
    /// refused while white_G stays. After a move here the other side must play its G piece.
    /// </summary>
    public void clickbutton3_4()
    {
        Debug.Log("3-4");
        // Ignored until the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Black_Y shares column 3 but needs (3, 2), (3, 3) and (3, 4) empty, and the
                    // last holds white_G at the start.
                    if (Black_Y.X == 3 || Black_Y.Y == 4)
                    {
                        // An occupied destination ends the click; no other piece is tried.
                        if (beblocked(Black_Y.X, Black_Y.Y, 3, 4) == true)
                        {
                            return;
                        }
                        // The next colour is 'G', so white must move white_G.
                        Black_Y = move_the_piece(3, 4, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G would need to reach row 4 or column 3 first.
                    if (Black_G.X == 3 || Black_G.Y == 4)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 3, 4) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(3, 4, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R would need to reach row 4 or column 3 first.
                    if (Black_R.X == 3 || Black_R.Y == 4)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 3, 4) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(3, 4, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B would need to reach row 4 or column 3 first.
                    if (Black_B.X == 3 || Black_B.Y == 4)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 3, 4) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(3, 4, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y at (2, 4) is next to this square along row 4, once
                    // white_G has left.
                    if (white_Y.X == 3 || white_Y.Y == 4)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 3, 4) == true)
                        {
                            return;
                        }
                        // Black must then move Black_G.
                        white_Y = move_the_piece(3, 4, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G on its own square matches both tests, but beblocked refuses the
                    // zero-length move.
                    if (white_G.X == 3 || white_G.Y == 4)
                    {
                        if (beblocked(white_G.X, white_G.Y, 3, 4) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(3, 4, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R at (4, 4) is next to this square along row 4.
                    if (white_R.X == 3 || white_R.Y == 4)
                    {
                        if (beblocked(white_R.X, white_R.Y, 3, 4) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(3, 4, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B at (1, 4) shares row 4 but must pass (2, 4) and then (3, 4).
                    if (white_B.X == 3 || white_B.Y == 4)
                    {
                        if (beblocked(white_B.X, white_B.Y, 3, 4) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(3, 4, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (4, 1), coloured 'G', which is Black_G's starting square. Before play starts
    /// it only sets the opening colour to 'G' and returns. After that it moves the side to move's
    /// piece of the current colour here, if that piece shares column 4 or row 1 with a clear path.
    /// </summary>
    public void clickbutton4_1()
    {
        Debug.Log("4-1");
        if (thisterm_color_move == '0')
        {
            // 'G' is boardcolor[3, 0], the colour of Black_G standing here, so Black opens with
            // Black_G.
            thisterm_color_move = 'G';
            // Returning keeps the selecting click from also moving a piece.
            return;
        }
        // From here on, change_term picks which side's pieces are tried.
        if (change_term == 0)
        {

            if (Black_Y.color == thisterm_color_move)
            {
                // Black_Y at (3, 1) is next to this square along row 1.
                if (Black_Y.X == 4 || Black_Y.Y == 1)
                {
                    if (beblocked(Black_Y.X, Black_Y.Y, 4, 1) == true)
                    {
                        return;
                    }
                    // The next colour is 'G', so white must move white_G.
                    Black_Y = move_the_piece(4, 1, Black_Y);
                    Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_G.color == thisterm_color_move)
            {

                // Black_G on its own square matches both tests, but beblocked refuses the
                // zero-length move.
                if (Black_G.X == 4 || Black_G.Y == 1)
                {
                    if (beblocked(Black_G.X, Black_G.Y, 4, 1) == true)
                    {
                        return;
                    }
                    Black_G = move_the_piece(4, 1, Black_G);
                    Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_R.color == thisterm_color_move)
            {

                // Black_R at (1, 1) shares row 1 but must pass three occupied cells at the start.
                if (Black_R.X == 4 || Black_R.Y == 1)
                {
                    if (beblocked(Black_R.X, Black_R.Y, 4, 1) == true)
                    {
                        return;
                    }
                    Black_R = move_the_piece(4, 1, Black_R);
                    Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
            if (Black_B.color == thisterm_color_move)
            {

                // Black_B at (2, 1) shares row 1 but must pass (3, 1) first.
                if (Black_B.X == 4 || Black_B.Y == 1)
                {
                    if (beblocked(Black_B.X, Black_B.Y, 4, 1) == true)
                    {
                        return;
                    }
                    Black_B = move_the_piece(4, 1, Black_B);
                    Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                    change_term = 1;
                    return;
                }
            }
        }
        else
        {

            //white
            if (white_Y.color == thisterm_color_move)
            {
                // White branch. white_Y would first need column 4 or row 1.
                if (white_Y.X == 4 || white_Y.Y == 1)
                {
                    if (beblocked(white_Y.X, white_Y.Y, 4, 1) == true)
                    {
                        return;
                    }
                    // Black must then move Black_G.
                    white_Y = move_the_piece(4, 1, white_Y);
                    Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_G.color == thisterm_color_move)
            {
                // white_G would first need column 4 or row 1.
                if (white_G.X == 4 || white_G.Y == 1)
                {
                    if (beblocked(white_G.X, white_G.Y, 4, 1) == true)
                    {
                        return;
                    }
                    white_G = move_the_piece(4, 1, white_G);
                    Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_R.color == thisterm_color_move)
            {

                // white_R at (4, 4) shares column 4 and slides down, reading board[3, 2], board[3,
                // 1] and board[3, 0], the last being Black_G at the start.
                if (white_R.X == 4 || white_R.Y == 1)
                {
                    if (beblocked(white_R.X, white_R.Y, 4, 1) == true)
                    {
                        return;
                    }
                    white_R = move_the_piece(4, 1, white_R);
                    Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
            if (white_B.color == thisterm_color_move)
            {

                // white_B would first need column 4 or row 1.
                if (white_B.X == 4 || white_B.Y == 1)
                {
                    if (beblocked(white_B.X, white_B.Y, 4, 1) == true)
                    {
                        return;
                    }
                    white_B = move_the_piece(4, 1, white_B);
                    Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                    change_term = 0;
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Handles square (4, 2), coloured 'Y'. Example at the start with colour 'G': Black_G at (4, 1)
    /// steps up after beblocked reads board[3, 1] = 0, and white must then move white_Y.
    /// </summary>
    public void clickbutton4_2()
    {
        Debug.Log("4-2");
        // Ignored until the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Black_Y reaches row 2 at (3, 2) and then moves right one cell.
                    if (Black_Y.X == 4 || Black_Y.Y == 2)
                    {
                        if (beblocked(Black_Y.X, Black_Y.Y, 4, 2) == true)
                        {
                            return;
                        }
                        // The next colour becomes 'Y', so white must move white_Y.
                        Black_Y = move_the_piece(4, 2, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // The opening example above: Black_G moves by (0, 100, 0) in world units.
                    if (Black_G.X == 4 || Black_G.Y == 2)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 4, 2) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(4, 2, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R reaches row 2 at (1, 2) and must then cross (2, 2) and (3, 2).
                    if (Black_R.X == 4 || Black_R.Y == 2)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 4, 2) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(4, 2, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B reaches row 2 at (2, 2) and must then cross (3, 2).
                    if (Black_B.X == 4 || Black_B.Y == 2)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 4, 2) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(4, 2, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y reaches row 2 by sliding down column 2 to (2, 2).
                    if (white_Y.X == 4 || white_Y.Y == 2)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 4, 2) == true)
                        {
                            return;
                        }
                        // Black must then move Black_Y.
                        white_Y = move_the_piece(4, 2, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G reaches row 2 by sliding down column 3 to (3, 2).
                    if (white_G.X == 4 || white_G.Y == 2)
                    {
                        if (beblocked(white_G.X, white_G.Y, 4, 2) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(4, 2, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R at (4, 4) shares column 4 and slides down, reading board[3, 2] and
                    // then board[3, 1].
                    if (white_R.X == 4 || white_R.Y == 2)
                    {
                        if (beblocked(white_R.X, white_R.Y, 4, 2) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(4, 2, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B reaches row 2 by sliding down column 1 to (1, 2).
                    if (white_B.X == 4 || white_B.Y == 2)
                    {
                        if (beblocked(white_B.X, white_B.Y, 4, 2) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(4, 2, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (4, 3), coloured 'B'. Example at the start with colour 'G': Black_G at (4, 1)
    /// slides up, beblocked reads board[3, 1] and board[3, 2], both 0, and white must then move
    /// white_B.
    /// </summary>
    public void clickbutton4_3()
    {
        Debug.Log("4-3");
        // Ignored before the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Black_Y reaches row 3 at (3, 3) and then moves right one cell.
                    if (Black_Y.X == 4 || Black_Y.Y == 3)
                    {
                        if (beblocked(Black_Y.X, Black_Y.Y, 4, 3) == true)
                        {
                            return;
                        }
                        // The next colour becomes 'B', so white must move white_B.
                        Black_Y = move_the_piece(4, 3, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G shares column 4, as in the example above.
                    if (Black_G.X == 4 || Black_G.Y == 3)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 4, 3) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(4, 3, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R reaches row 3 at (1, 3) and must then cross (2, 3) and (3, 3).
                    if (Black_R.X == 4 || Black_R.Y == 3)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 4, 3) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(4, 3, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B reaches row 3 at (2, 3) and must then cross (3, 3).
                    if (Black_B.X == 4 || Black_B.Y == 3)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 4, 3) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(4, 3, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y reaches row 3 by stepping down to (2, 3).
                    if (white_Y.X == 4 || white_Y.Y == 3)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 4, 3) == true)
                        {
                            return;
                        }
                        // Black must then move Black_B.
                        white_Y = move_the_piece(4, 3, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G reaches row 3 by stepping down to (3, 3), then moves right one cell.
                    if (white_G.X == 4 || white_G.Y == 3)
                    {
                        if (beblocked(white_G.X, white_G.Y, 4, 3) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(4, 3, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R at (4, 4) is directly above and moves down if board[3, 2] is 0,
                    // which it is at the start.
                    if (white_R.X == 4 || white_R.Y == 3)
                    {
                        if (beblocked(white_R.X, white_R.Y, 4, 3) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(4, 3, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B reaches row 3 by stepping down to (1, 3) and must then cross three
                    // cells.
                    if (white_B.X == 4 || white_B.Y == 3)
                    {
                        if (beblocked(white_B.X, white_B.Y, 4, 3) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(4, 3, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }
    /// <summary>
    /// Handles square (4, 4), coloured 'R', which is white_R's starting square. Moves here are
    /// refused while white_R stays. After a move here the other side must play its R piece.
    /// </summary>
    public void clickbutton4_4()
    {
        Debug.Log("4-4");
        // Ignored until the opening colour is chosen.
        if (thisterm_color_move != '0')
        {
            if (change_term == 0)
            {

                if (Black_Y.color == thisterm_color_move)
                {
                    // Black_Y would first need row 4 or column 4.
                    if (Black_Y.X == 4 || Black_Y.Y == 4)
                    {
                        if (beblocked(Black_Y.X, Black_Y.Y, 4, 4) == true)
                        {
                            return;
                        }
                        // The next colour is 'R', so white must move white_R.
                        Black_Y = move_the_piece(4, 4, Black_Y);
                        Debug.Log("(" + Black_Y.X.ToString() + ", " + Black_Y.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_G.color == thisterm_color_move)
                {

                    // Black_G shares column 4 and needs (4, 2), (4, 3) and (4, 4) empty, and the
                    // last holds white_R at the start.
                    if (Black_G.X == 4 || Black_G.Y == 4)
                    {
                        if (beblocked(Black_G.X, Black_G.Y, 4, 4) == true)
                        {
                            return;
                        }
                        Black_G = move_the_piece(4, 4, Black_G);
                        Debug.Log("(" + Black_G.X.ToString() + ", " + Black_G.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_R.color == thisterm_color_move)
                {

                    // Black_R would first need row 4 or column 4.
                    if (Black_R.X == 4 || Black_R.Y == 4)
                    {
                        if (beblocked(Black_R.X, Black_R.Y, 4, 4) == true)
                        {
                            return;
                        }
                        Black_R = move_the_piece(4, 4, Black_R);
                        Debug.Log("(" + Black_R.X.ToString() + ", " + Black_R.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
                if (Black_B.color == thisterm_color_move)
                {

                    // Black_B would first need row 4 or column 4.
                    if (Black_B.X == 4 || Black_B.Y == 4)
                    {
                        if (beblocked(Black_B.X, Black_B.Y, 4, 4) == true)
                        {
                            return;
                        }
                        Black_B = move_the_piece(4, 4, Black_B);
                        Debug.Log("(" + Black_B.X.ToString() + ", " + Black_B.Y.ToString() + ")");
                        change_term = 1;
                        return;
                    }
                }
            }
            else
            {

                //white
                if (white_Y.color == thisterm_color_move)
                {
                    // White branch. white_Y at (2, 4) shares row 4 but must pass (3, 4) first.
                    if (white_Y.X == 4 || white_Y.Y == 4)
                    {
                        if (beblocked(white_Y.X, white_Y.Y, 4, 4) == true)
                        {
                            return;
                        }
                        // Black must then move Black_R.
                        white_Y = move_the_piece(4, 4, white_Y);
                        Debug.Log("(" + white_Y.X.ToString() + ", " + white_Y.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_G.color == thisterm_color_move)
                {
                    // white_G at (3, 4) is next to this square along row 4.
                    if (white_G.X == 4 || white_G.Y == 4)
                    {
                        if (beblocked(white_G.X, white_G.Y, 4, 4) == true)
                        {
                            return;
                        }
                        white_G = move_the_piece(4, 4, white_G);
                        Debug.Log("(" + white_G.X.ToString() + ", " + white_G.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_R.color == thisterm_color_move)
                {

                    // white_R on its own square matches both tests, but beblocked refuses the
                    // zero-length move.
                    if (white_R.X == 4 || white_R.Y == 4)
                    {
                        if (beblocked(white_R.X, white_R.Y, 4, 4) == true)
                        {
                            return;
                        }
                        white_R = move_the_piece(4, 4, white_R);
                        Debug.Log("(" + white_R.X.ToString() + ", " + white_R.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }
                if (white_B.color == thisterm_color_move)
                {

                    // white_B at (1, 4) shares row 4 but must pass (2, 4) and (3, 4).
                    if (white_B.X == 4 || white_B.Y == 4)
                    {
                        if (beblocked(white_B.X, white_B.Y, 4, 4) == true)
                        {
                            return;
                        }
                        white_B = move_the_piece(4, 4, white_B);
                        Debug.Log("(" + white_B.X.ToString() + ", " + white_B.Y.ToString() + ")");
                        change_term = 0;
                        return;
                    }
                }

            }
        }
    }


    //B
    [SerializeField]
    public Button B1_1;
    /// <summary>
    /// Each B{x}_{y} is the button for square (X = x, Y = y). initGame adds clickbutton{x}_{y} as
    /// its listener, so every field here needs a Button before Start.
    /// </summary>
    [SerializeField]
    public Button B1_2;
    [SerializeField]
    public Button B1_3;
    [SerializeField]
    public Button B1_4;

    /// <summary>
    /// Column 2 buttons, one per row from Y = 1 to Y = 4.
    /// </summary>
    [SerializeField]
    public Button B2_1;
    [SerializeField]
    public Button B2_2;
    [SerializeField]
    public Button B2_3;
    [SerializeField]
    public Button B2_4;

    /// <summary>
    /// Column 3 buttons; B3_1 is the square of Black_Y's start and B3_4 that of white_G.
    /// </summary>
    [SerializeField]
    public Button B3_1;
    [SerializeField]
    public Button B3_2;
    [SerializeField]
    public Button B3_3;
    [SerializeField]
    public Button B3_4;

    /// <summary>
    /// Column 4 buttons; B4_1 is the square of Black_G's start and B4_4 that of white_R.
    /// </summary>
    [SerializeField]
    public Button B4_1;
    [SerializeField]
    public Button B4_2;
    [SerializeField]
    public Button B4_3;
    [SerializeField]
    public Button B4_4;
}
