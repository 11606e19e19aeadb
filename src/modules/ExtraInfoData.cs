/*
 * Holds two lists of string arrays, named for glossary and source entries. Each property reads and
 * writes a static field, so every instance sees and replaces the same two lists.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace folgekostenrechner.modules
{
    public class ExtraInfoData
    {

        #region InstanceVariablen

        private static List<string[]> _glossardata;
        public List<string[]> glossardata
        {
            get { return _glossardata; }
            set { _glossardata = value; }
        }

        private static List<string[]> _quellendata;
        public List<string[]> quellendata
        {
            get { return _quellendata; }
            set { _quellendata = value; }
        }

        #endregion

    }
}
