/*
 * Builds a RegUrModel from command-line Name=value pairs by reflection, then runs every
 * DataAnnotations rule on it and prints either the model's name or each failed rule with its
 * members. The exit code is 0 when the model is valid, 1 on validation errors and 2 when an
 * argument names no property or has no equals sign.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using Renrilix.Models.Clients;

namespace RegistrationCheck
{
    /// <summary>
    /// Fills a legal-entity registration form from Name=value arguments and validates it as
    /// MVC's model binder does.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var model = new RegUrModel();
            foreach (var arg in args)
            {
                // The split stops at the first '=', so "Name=a=b" sets Name to "a=b".
                var parts = arg.Split(new[] { '=' }, 2);
                var property = typeof(RegUrModel).GetProperty(parts[0]);
                if (property == null || parts.Length < 2)
                {
                    Console.Error.WriteLine("Not a field of RegUrModel: " + arg);
                    return 2;
                }
                // Convert.ChangeType cannot target Nullable<T>, so a property typed int? is
                // converted to int first.
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // An empty value such as "Name=" assigns null; any other value is converted with
                // the current culture.
                property.SetValue(model, parts[1].Length == 0 ? null : Convert.ChangeType(parts[1], type));
            }

            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only Required.
            if (Validator.TryValidateObject(model, new ValidationContext(model, null, null), results, true))
            {
                Console.WriteLine("ok: " + model.GetName());
                return 0;
            }
            foreach (var result in results)
            {
                Console.WriteLine(string.Join(",", result.MemberNames) + ": " + result.ErrorMessage);
            }
            return 1;
        }
    }
}
