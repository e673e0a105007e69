/// <summary>
/// Starts the client program whose full class name is the first argument, handing it the rest.
/// </summary>
public static class Start
{
	public static void Main(string[] args)
	{
		System.Type.GetType(args[0], true).GetMethod("Main").Invoke(null, new object[] { args[1..] });
	}
}
