/*
 * Value factory for the data primary key, which Client registers with the ORB under
 * dataPKHelper.Id().
 */
namespace Com.Elrevia.Examples.Ejb.Cmpdata
{
	using System;

	public class dataPKDefaultFactory
		: Com.Elrevia.Examples.Ejb.Cmpdata.dataPKValueFactory, Org.Omg.CORBA.Portable.ValueFactory
	{
		public System.Object Read_Value(Org.Omg.CORBA_2_3.Portable.InputStream _is)
		{
			// Starts from an empty key, theId 0, that the stream then fills with the incoming
			// state.
			dataPK _result = Create();
			return _is.Read_Value((System.Object) _result);
		}

		public dataPK Create()
		{
			return new Com.Elrevia.Examples.Ejb.Cmpdata.dataPKImpl();
		}

		public dataPK Create(int id)
		{
			return new Com.Elrevia.Examples.Ejb.Cmpdata.dataPKImpl(
				id);

		} // Create

	} // Class: dataPKDefaultFactory (Com.Elrevia.Examples.Ejb.Cmpdata.dataPKDefaultFactory)

} // namespace Com.Elrevia.Examples.Ejb.Cmpdata
