/*
 * Reads every row of the ACCOUNT table with one query and maps each row's code and two name
 * columns, as text, into a list of AccountDTO.
 */
using ZENMETOR.Util;
using Models.IntegratorsDTOs;

using System;
using System.Collections.Generic;
using System.Data;

namespace DorteRel.PublicApi
{
    public class AccountsController
    {
        internal AccountsController()
        {
        }

        public static List<AccountDTO> GetAccountsList()
        {
            try
            {
                var data = new DataTable();
                // No filter or ordering is applied, so the list holds all accounts in the order
                // the database returns them.
                clsDBProcess.DBSelect("SELECT ACCOUNT_CODE,NAME,NAME2 FROM ACCOUNT", data, true);

                var models = new List<AccountDTO>();
                foreach (DataRow row in data.Rows)
                {
                    var model = new AccountDTO
                    {
                        ACCOUNT_CODE = row["ACCOUNT_CODE"]?.ToString(),
                        NAME = row["NAME"]?.ToString(),
                        NAME2 = row["NAME2"]?.ToString()
                    };
                    models.Add(model);
                }

                return models;
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception that carries only the original
                // message after the prefix, and the inner exception is not attached.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
