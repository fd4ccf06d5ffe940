using System;
using QuariRo.Contracts.Enums;
using Xunit;

namespace QuariRo.Tests.Contracts
{
    public class ContractsTests
    {
        // The program takes the action as a number (ETC.exe <file> <action>) or as a --todo= name,
        // matched without case; Help.cs documents the long names and Program.cs compares with the
        // short ones, so both must name the same numbered action.
        [Theory]
        [InlineData("OpenFile", 1)]
        [InlineData("ReceiveFile", 8)]
        [InlineData("Receive", 8)]
        [InlineData("SearchDevice", 9)]
        [InlineData("Seach", 9)]
        [InlineData("SetSequences", 11)]
        [InlineData("SendSequences", 11)]
        public void Todo_names_give_the_numbered_action(string todo, int number)
        {
            ActionID action = ActionID.None;
            foreach (string name in Enum.GetNames(typeof(ActionID)))
            {
                if (todo.ToLower() == name.ToLower())
                {
                    action = (ActionID)Enum.Parse(typeof(ActionID), name);
                }
            }

            Assert.Equal((ActionID)number, action);
        }
    }
}
