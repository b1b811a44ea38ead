/*
 * A bindable row for one item to sync. Setting its name, token, status or insert flag raises
 * PropertyChanged. Through IDataErrorInfo it checks the name against the selected controller's
 * character rules and, when enabled, checks the token's modifier against the cached modifier
 * table. Errors are rebuilt on each indexer read, so Error and HasError reflect only the latest
 * lookup.
 */
using DataTransferTool.Helper;
using ZENMETOR.Util;
using Models;
using DorteRel.Pipe.AccountingSystem.Controllers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DataTransferTool.ConfigModels
{
    public class SyncItem : INotifyPropertyChanged, IDataErrorInfo
    {
        private InvoiceExistsEnum _status;
        private bool _canInsert;
        private string _name;
        private NameToken nameToken;
        private bool _canValidateModifier;

        public bool CanInsert
        {
            get { return _canInsert; }
            set
            {
                _canInsert = value;
                NotifyPropertyChanged("CanInsert");
            }
        }
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                NotifyPropertyChanged("Name");
            }
        }
        public InvoiceExistsEnum Status
        {
            get { return _status; }
            set
            {
                _status = value;
                NotifyPropertyChanged("Status");
            }
        }
        public bool CanValidateModifier
        {
            get
            {
                return _canValidateModifier;
            }
            set
            {
                _canValidateModifier = value;
                // Raising "Name" too makes bindings re-query the indexer for Name, so toggling
                // modifier validation refreshes the name error at once.
                NotifyPropertyChanged("Name");
                NotifyPropertyChanged("CanValidateModifier");
            }
        }
        public NameToken Token
        {
            get { return nameToken; }
            set
            {
                nameToken = value;
                NotifyPropertyChanged("Token");
            }
        }

        // ---
        // Validations ---
        // ---
        private Dictionary<string, string> _errors = new Dictionary<string, string>();
        public string Error
        {
            get
            {
                string[] values = _errors.Select(x => x.Value).ToArray();
                // With no errors this joins an empty array and returns an empty string.
                if (values != null) { return string.Join(Environment.NewLine, values); }
                return string.Empty;
            }
        }
        public string this[string columnName]
        {
            get
            {
                // Errors are cleared and recomputed on every call. Both checks write the "Name"
                // key, and ValidateModifier runs second, so its message wins when both fail.
                _errors.Clear();
                ValidateName();
                ValidateModifier();

                if (_errors.ContainsKey(columnName)) { return _errors[columnName]; }
                return string.Empty;
            }
        }

        private void ValidateModifier()
        {
            if (!CanValidateModifier) { return; }
            // The table must have been stored through CacheDataTables.SetModifierDataTable first.
            // Without it, the modifier check is skipped.
            if (CacheDataTables.Instance.GetModifierDataTable() == null) { return; }

            // Rows match by exact string equality of NAME with Token.Name, so Token must be set
            // whenever CanValidateModifier is true.
            DataRow dr = CacheDataTables.Instance.GetModifierDataTable().Rows.OfType<DataRow>().FirstOrDefault(x => x["NAME"].ToString() == Token.Name);
            if (dr != null)
            {
                double dInvConvert = clsUtil.str2float(dr["IVCONVERT"]?.ToString());
                // Example: IVCONVERT "0" with PRICE "2.5" adds the error, while IVCONVERT "1"
                // passes at any price.
                if (dInvConvert <= 0)
                {
                    double dPrice = clsUtil.str2float(dr["PRICE"]?.ToString());
                    if (dPrice > 0)
                    {
                        if (_errors.ContainsKey("Name")) { _errors.Remove("Name"); }
                        _errors.Add("Name", "- Cannot have modifier that inventory rate <= 0 and modifier price > 0");
                    }
                }
            }
        }
        private void ValidateName()
        {
            // Needs MainWindow.Me.SelectedController to be set and Name to be non-null, since
            // IsValidChar enumerates the string.
            if (!Util.IsValidChar(MainWindow.Me.SelectedController, Name))
            {
                if (_errors.ContainsKey("Name")) { _errors.Remove("Name"); }
                _errors.Add("Name", " - Not valid name");
            }
        }


        // ---
        // End of validations ---
        // ---

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Stays false until the indexer has been read at least once, because only that read fills
        /// _errors.
        /// </summary>
        internal bool HasError()
        {
            return _errors.Count > 0;
        }

        public SyncItem(string name)
        {
            Name = name;
        }
        public SyncItem(string name, InvoiceExistsEnum status)
        {
            Name = name;
            Status = status;
        }
        public SyncItem()
        {
        }
    }
}
