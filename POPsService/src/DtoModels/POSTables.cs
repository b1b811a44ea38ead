/*
 * Models dining-room tables: groups of tables assigned to POS devices, individual tables with
 * lock, link, staff and layout details, and a TableStatus snapshot listing each table's open
 * orders and guest count. TextTranslation, used by other DTOs, holds an English and Arabic string
 * pair.
 */
using System;
using System.Collections.Generic;
using static POPsService.WebAPI.EnterpriseApi.DtoModels.TableStatus;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class TableStatus
    {
        public string TableCode { get; set; }
        public string TableGroupCode { get; set; }
        /// <summary>
        /// No initializer, so it is null, not empty, when a status carries no orders.
        /// </summary>
        public List<TableOrder> Orders { get; set; }
        public DateTimeOffset? LastUpdate { get; set; }
        public int Guests { get; set; }
        public Models.TableStateEnum State { get; set; }

        /// <summary>
        /// Nested type; outside this file it is addressed as TableStatus.TableOrder.
        /// </summary>
        public class TableOrder
        {
            public string OrderCode { get; set; }
            public string CheckNumber { get; set; }
        }
    }
    public class TableGroup
    {
        public string TableGroupCode { get; set; }
        public string Name { get; set; }
        public DateTimeOffset RegDate { get; set; }

        public List<string> AssignedToPOS { get; set; } = new List<string>();
        public bool IsHide { get; set; }
        public int Sort { get; set; }
        
        public string BackgroundImage { get; set; }
    }
    public class Table
    {
        public string TableCode { get; set; }
        public string TableGroupCode { get; set; }
        public string Name { get; set; }
        public Models.TableStateEnum State { get; set; }
        public string LockPosId { get; set; }
        public string LinkTableCode { get; set; }
        public DateTimeOffset RegDate { get; set; }
        public string LocalIp { get; set; }
        /// <summary>
        /// Kept as a string, unlike RegDate, so its format is whatever the writer stored.
        /// </summary>
        public string LockLastUpdate { get; set; }
        public List<string> AssignedEmployees { get; set; } = new List<string>();
        public List<string> AssignedToPOS { get; set; } = new List<string>();
        public bool IsHide { get; set; }
        public int Sort { get; set; }
        public Position Position { get; set; }
        public string Image { get; set; }
        public int SeatsCount { get; set; }
    }

    public class TextTranslation
    {
        public string en
        {
            get; set;
        }
        public string ar
        {
            get; set;
        }

        /// <summary>
        /// Leaves both en and ar null.
        /// </summary>
        public TextTranslation()
        {
        }

        /// <summary>
        /// Replaces null arguments with empty strings, so a translation built this way never holds
        /// null; setting en or ar directly keeps null as given.
        /// </summary>
        public TextTranslation(string en, string ar)
        {
            this.en = en ?? "";
            this.ar = ar ?? "";
        }
    }

    

}
