// Stand-in for the CORBA runtime library's built-in value factories: every concrete library value
// type of this assembly (Java exceptions, collections and the like) can be read on every ORB.
namespace OrbRuntime
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Org.Omg.CORBA.Portable;

	internal static class LibraryValues
	{
		private sealed class Factory : ValueFactory
		{
			private readonly Type _type;

			public Factory(Type type)
			{
				_type = type;
			}

			public object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
			{
				return _is.Read_Value(Activator.CreateInstance(_type));
			}
		}

		private static readonly Dictionary<string, ValueFactory> _factories = typeof(LibraryValues).Assembly.GetTypes()
			.Where(t => t.IsPublic && !t.IsAbstract && typeof(StreamableValue).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
			.ToDictionary(t => ((ValueBase)Activator.CreateInstance(t))._Truncatable_Ids()[0], t => (ValueFactory)new Factory(t));

		public static IEnumerable<KeyValuePair<string, ValueFactory>> Factories()
		{
			return _factories;
		}
	}
}
