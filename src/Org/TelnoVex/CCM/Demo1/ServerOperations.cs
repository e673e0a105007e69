/*
 * Server component operations: a readable and writable name, and Provide_For_Clients, which
 * returns the kind of Display reference that Client's Connect_To_Server accepts.
 */
namespace Org.TelnoVex.CCM.Demo1
{
    using System;

    public interface ServerOperations: Org.Omg.Components.CCMObjectOperations, Org.Omg.Components.NavigationOperations, Org.Omg.Components.ReceptaclesOperations, Org.Omg.Components.EventsOperations
    {
        System.String the_name
        {get; set;}

        Display Provide_For_Clients();
    }
}
