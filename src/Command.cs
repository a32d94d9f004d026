namespace zalvavan
{
    /// <summary>
    /// First byte of each request frame that Protocol sends. None is 13 (the breakpoint header)
    /// or printable, since terminal bytes share the line.
    /// </summary>
    public enum Command
    {
        DumpReg = 1,
        LoadReg = 2,
        DumpMem = 3,
        LoadMem = 4,
        Jump = 5,
        Continue = 6,
        End = 7
    }

    /// <summary>
    /// First byte of each reply that the board sends to a request.
    /// </summary>
    public enum REPLY_HEADER
    {
        SendReg = 1,
        LoadReg = 2,
        SendMem = 3,
        LoadMem = 4,
        Jump = 5,
        BadRegNum = 6,
        BadAddress = 7
    }
}
