/*
 * Describes a printer by type, code, name, port and unit code, filled either through the
 * five-argument constructor or by setting properties after the parameterless one; nothing is
 * validated.
 */
using Models.Enum;

namespace Models
{
    public class Printer
    {
        public PrinterTypeEnum PrinterType { get; set; }

        public string PrinterCode { get; set; }

        public string Name { get; set; }

        public string Port { get; set; }

        public string UnitCode { get; set; }
        
		public Printer(PrinterTypeEnum printerType, string printerCode, string name, string port, string unitCode)
		{
			PrinterType = printerType;
			PrinterCode = printerCode;
			Name = name;
			Port = port;
			UnitCode = unitCode;
		}

		public Printer()
		{
		}
    }
}
