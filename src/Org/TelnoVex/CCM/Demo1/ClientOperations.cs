/*
 * Client component operations: a readable and writable name, plus methods to connect to a server
 * Display, disconnect from it and get the current connection, on top of the standard component
 * interfaces.
 */
namespace Org.TelnoVex.CCM.Demo1
{
    using System;

    public interface ClientOperations: Org.Omg.Components.CCMObjectOperations, Org.Omg.Components.NavigationOperations, Org.Omg.Components.ReceptaclesOperations, Org.Omg.Components.EventsOperations
    {
        System.String the_name
        {get; set;}

        void Connect_To_Server(Display connexion);

        Display Disconnect_To_Server();

        Display Get_Connection_To_Server();
    }
}
