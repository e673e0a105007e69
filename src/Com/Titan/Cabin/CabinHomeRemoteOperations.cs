/*
 * Cabin home operations; both Create and FindByPrimaryKey take a Java Integer.
 */
namespace Com.Titan.Cabin
{
    public interface CabinHomeRemoteOperations: J2ee.Javax.Ejb.EJBHomeOperations
    {
        CabinRemote Create(J2ee.Java.Lang.Integer arg0);

        CabinRemote FindByPrimaryKey(J2ee.Java.Lang.Integer arg0);
    }
}
