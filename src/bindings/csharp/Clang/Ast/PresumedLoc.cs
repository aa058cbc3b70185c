namespace Clang.Ast
{
  /// <summary>
  ///  clang's PresumedLoc: the file, line and column of a location, as #line directives present them.
  /// </summary>
  public struct PresumedLoc
  {
    private readonly string fileName;

    private readonly uint line;

    private readonly uint column;

    internal PresumedLoc(string fileName, uint line, uint column)
    {
      this.fileName = fileName;
      this.line = line;
      this.column = column;
    }

    public string FileName
    {
      get { return fileName; }
    }

    public uint Line
    {
      get { return line; }
    }

    public uint Column
    {
      get { return column; }
    }

    public bool IsValid
    {
      get { return fileName != null; }
    }
  }
}
