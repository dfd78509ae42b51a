namespace reversi
{
    /// <summary>
    /// The computer's level: picks the square white plays next.
    /// </summary>
    interface AI
    {
        int move(Board board);
    }
}
