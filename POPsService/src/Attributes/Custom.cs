/*
 * Declares marker attributes for code-type properties. Each one derives from the abstract
 * ValidationAttribute defined here, which in turn derives from RequiredAttribute. Marking a
 * property with any of them therefore makes it required, rejecting null and, by
 * RequiredAttribute's default, empty or whitespace-only strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Http;

namespace POPsService.WebAPI.EnterpriseApi.Attributes
{
    public class CashdrawerCodeAttribute : ValidationAttribute
    {

    }

    public class SaleCodeAttribute : ValidationAttribute
    {

    }

    public class EmployeeCodeAttribute : ValidationAttribute
    {
    }

    public class ItemCodeAttribute : ValidationAttribute
    {

    }

    public class TableCodeAttribute : ValidationAttribute
    {
       
    }
    public class PosIdAttribute : ValidationAttribute
    {

    }

    public class OrderCodeAttribute : ValidationAttribute
    {

    }

    /// <summary>
    /// Inside this namespace this class hides
    /// System.ComponentModel.DataAnnotations.ValidationAttribute. Each attribute may be placed on
    /// properties only, once per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public abstract class ValidationAttribute : RequiredAttribute
    {
        protected ValidationAttribute() : base()
        {

        }
    }
}
