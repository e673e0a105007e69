/*
 * Cabin operations with a readable and writable string name and three readable and writable int
 * properties: deck level, ship id and bed count.
 */
namespace Com.Titan.Cabin
{
    using System;

    public interface CabinRemoteOperations: J2ee.Javax.Ejb.EJBObjectOperations
    {
        System.String name
        {get; set;}

        System.Int32 deckLevel
        {get; set;}

        System.Int32 shipId
        {get; set;}

        System.Int32 bedCount
        {get; set;}
    }
}
