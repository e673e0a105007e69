/*
 * Lets a DisplayOperations object act as a Display servant without deriving from DisplayPOA: Print
 * forwards to the held _tie object, and a POA passed to the constructor overrides the default POA.
 */
namespace Org.TelnoVex.CCM.Demo1
{
	#region Interface Operations

	[System.Serializable]
	public class DisplayPOATie : DisplayPOA
	{
		/// <summary>
		/// Not checked for null; it can be replaced through _delegate, and later Print calls then
		/// go to the new object.
		/// </summary>
		private DisplayOperations _tie;
		private Org.Omg.PortableServer.POA _poa;

		public DisplayPOATie(DisplayOperations tieObject)
		{
			this._tie = tieObject;
		}

		public DisplayPOATie(DisplayOperations tieObject, Org.Omg.PortableServer.POA poa)
		{
			this._tie = tieObject;
			this._poa = poa;
		}

		public override Display _This()
		{
			return DisplayHelper.Narrow(this._This_Object());
		}

		public override Display _This(Org.Omg.CORBA.ORB orb)
		{
			return DisplayHelper.Narrow(this._This_Object(orb));
		}

		public DisplayOperations _delegate
		{
			get
			{
				return this._tie;
			}
			set
			{
				this._tie = value;
			}
		}

		public override Org.Omg.PortableServer.POA _Default_POA()
		{
			if (this._poa != null)
				return this._poa;
			return base._Default_POA();
		}

		public override void Print(string text)
		{
			this._tie.Print(text);
		}

	}

	#endregion

}
