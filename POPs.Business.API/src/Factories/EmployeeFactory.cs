/*
 * Converts employees between the business model and raw rows and passes each operation to the
 * static EmployeeRepository methods, building where clauses from FilterExpression arrays with
 * FiltersToWhereCluase.
 */
using Models.CSharp;
using System.Collections.Generic;
using System.Linq;
using DorteRel.Repositories;
using Models.RawModels;
using Models.Enum;
using Models;

namespace POPs.Business.API.Factories
{
    public class EmployeeFactory : BFactoryBase<Employee>
    {
        public override Employee CreateNew()
        {
            var rtn = new Employee();
            rtn.IsNew = true;
            return rtn;
        }

        public override void Delete(Employee obj)
        {
            EmployeeRepository.Delete(Employee.ToRawObject(obj));
        }

        public override void DeleteByFilter(params Generic.FilterExpression[] filters)
        {
            EmployeeRepository.DeleteAll(Generic.FilterExpression.FiltersToWhereCluase(filters));
        }

        public override IReadOnlyList<Employee> LoadAll()
        {
            // GetAll receives null rather than a where clause, and each raw row is converted and
            // collected into a list.
            return EmployeeRepository.GetAll(null).Select(o => { return Employee.FromRawObject(o); }).ToList();
        }

        public override IReadOnlyList<Employee> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            return EmployeeRepository.GetAll(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => { return Employee.FromRawObject(o); }).ToList();
        }

        public override void Save(Employee obj)
        {
            // InsertOrUpdate returns the employee code, which is stored before IsNew is cleared,
            // so the object carries its key once it is no longer marked new.
            obj.EmployeeCode = EmployeeRepository.InsertOrUpdate(Employee.ToRawObject(obj));
            obj.IsNew = false;
        }
    }
}
