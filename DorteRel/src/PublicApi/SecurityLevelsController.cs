/*
 * Reads the BAS_D rows whose BASH_CODE is 'SC' and maps each to a SecurityLevelDTO, making HIDE
 * true only when its text is "1".
 */
using ZENMETOR.Util;
using Models.IntegratorsDTOs;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DorteRel.PublicApi
{
    public class SecurityLevelsController
    {
        internal SecurityLevelsController()
        {
        }

        public static List<SecurityLevelDTO> GetSecurityLevelsList()
        {
            try
            {
                var data = new DataTable();
                // Rows with HIDE set are returned as well, and no ordering is requested, so the
                // database's row order is kept.
                clsDBProcess.DBSelect("select BASH_CODE,BASD_CODE,NAME,NAME2,HIDE from BAS_D where BASH_CODE = 'SC'", data, true);

                var models = new List<SecurityLevelDTO>();
                foreach (DataRow row in data.Rows)
                {
                    var model = new SecurityLevelDTO
                    {
                        BASD_CODE = row["BASD_CODE"]?.ToString(),
                        BASH_CODE = row["BASH_CODE"]?.ToString(),
                        NAME = row["NAME"]?.ToString(),
                        NAME2 = row["NAME2"]?.ToString(),
                        HIDE = row["HIDE"]?.ToString() == "1"
                    };
                    models.Add(model);
                }

                return models;
            }
            catch (Exception ex)
            {
                // Any failure becomes an Exception with the original message after "Cannot get
                // data, ", and the inner exception is not attached.
                throw new Exception("Cannot get data, " + ex.Message);
            }
        }
    }
}
