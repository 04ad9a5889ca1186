// Stand-in for the emulator's screen-description type library (namespace AutScreenDescTypeLibrary),
// which is not one of the seven parts: part 003 passes an AutScreenDesc to and from the host, and
// AutPS.WaitForScreen takes one. A description here is the text expected at given places.
namespace AutScreenDescTypeLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class AutScreenDesc
    {
        readonly List<Tuple<int, int, string>> strings = new List<Tuple<int, int, string>>();

        /// <summary>The screen must show Text at Row, Col (from 1).</summary>
        public void AddString(string Text, int Row, int Col)
        {
            strings.Add(Tuple.Create(Row, Col, Text));
        }

        /// <summary>The texts with their places, as the host matches them.</summary>
        public IEnumerable<Tuple<int, int, string>> Strings
        {
            get { return strings; }
        }
    }
}
