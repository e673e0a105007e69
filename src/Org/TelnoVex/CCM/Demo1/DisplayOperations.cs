/*
 * Display operations with a single Print method that takes a text string.
 */
namespace Org.TelnoVex.CCM.Demo1
{
    using System;

    public interface DisplayOperations
    {
        void Print(System.String text);
    }
}
