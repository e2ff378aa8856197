/*
 * Collects validation failures in exceptions and declares two validation attributes.
 * RenrilixRulesException and BackEndRulesException each keep a public error list that callers fill
 * before throwing. A model-level error stores the identity lambda x => x in place of a property,
 * while the generic subclasses record a typed property expression or a text path.
 * DecimalIntAttribute accepts whole decimals, and MustBeTrueAttribute demands a true bool and also
 * emits a client rule.
 */
namespace Renrilix.Models.Validations {
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.Linq.Expressions;
	using System.Web;
	using System.ComponentModel.DataAnnotations;
	using System.Resources;
	using System.Web.Mvc;

	public class RenrilixRulesException : Exception {
		/// <summary>
		/// Each exception instance starts with its own empty list.
		/// </summary>
		public List<RenrilixError> Errors = new List<RenrilixError>();

		/// <summary>
		/// The identity expression stands for the whole model rather than one property, which marks
		/// the error as model-level.
		/// </summary>
		readonly Expression<Func<object, object>> thisObject = x => x;

		public class RenrilixError {
			public string Message { get; set; }
			public LambdaExpression Property { get; set; }
			public string PropertyText { get; set; }

            public RenrilixError() { }

			public RenrilixError(LambdaExpression property, string message) {
				Message = message;
				Property = property;
			}
			/**
			 * Конструктор,должен использоваться только в Bll!!!!
			 */ 
			public RenrilixError(string property, string message) {
				PropertyText = property;
				Message = message;
			}
		}

		public void AddModelError(string message) {
			Errors.Add(new RenrilixError( thisObject, message ));
		}
	}

	public class RenrilixRulesException<TModel> : RenrilixRulesException {
		public void AddPropertyError<TProperty>( Expression<Func<TModel, TProperty>> expression, string message ) {
			Errors.Add( new RenrilixError( expression, message ) );
		}

		/// <summary>
		/// Builds a text path: ChildPropertyName "Items", index 2 and property "Name" give
		/// "Items[2].Name". The entry gets PropertyText, and its Property stays null.
		/// </summary>
		public void AddItemPropertyError( string ChildPropertyName, string property, int index, string message ) {
			Errors.Add( new RenrilixError( ChildPropertyName + "[" + index + "]." + property, message ) );
		}
	}

	/// <summary>
	/// Works like RenrilixRulesException but stores RuleViolation entries, using the same identity
	/// expression for model-level errors.
	/// </summary>
	public class BackEndRulesException : Exception {
		public void ModelError( string message ) {
			Errors.Add( new RuleViolation { Property = thisObject, Message = message } );
		}

		readonly Expression<Func<object, object>> thisObject = x => x;

		public IList<RuleViolation> Errors = new List<RuleViolation>();

		public class RuleViolation {
			public LambdaExpression Property { get; set; }
			public string Message { get; set; }
		}
	}
	public class BackEndRulesException<TModel> : BackEndRulesException {
		public void PropertyError<TProperty>( Expression<Func<TModel, TProperty>> expr, string message ) {
			Errors.Add( new RuleViolation { Property = expr, Message = message } );
		}
	}


	public class DecimalIntAttribute : ValidationAttribute {
		public DecimalIntAttribute() {
			this.ErrorMessage = "рейтинг-целое число ";
		}

		/// <summary>
		/// Null passes, so an empty optional value is not rejected. A boxed int or double fails
		/// because only decimal is accepted. 3.00m passes since rounding to zero places leaves it
		/// equal, while 3.5m rounds to 4 and fails.
		/// </summary>
		public override bool IsValid( object value ) {
			if ( value == null ) {
				return true;
			}
			if ( !( value is decimal ) ) {
				return false;
			}
			if ( decimal.Round( (decimal)value, 0 ) != (decimal)value ) {
				return false;
			}
			return true;
		}
	}

	//Атрибут позволяет указать,чтобы значение типа bool в checkbox мудел "true"
	public class MustBeTrueAttribute : ValidationAttribute, IClientValidatable {
		/// <summary>
		/// Only a boxed true passes; null, false or any non-bool value fails.
		/// </summary>
		public override bool IsValid( object value ) {
			return value is bool && (bool)value;
		}

		/// <summary>
		/// Yields one client rule of type checkboxtrue carrying the same ErrorMessage. It acts in
		/// the browser only where client script handles that rule type.
		/// </summary>
		public IEnumerable<ModelClientValidationRule> GetClientValidationRules( ModelMetadata metadata, ControllerContext context ) {
			yield return new ModelClientValidationRule {
				ValidationType = "checkboxtrue",
				ErrorMessage = ErrorMessage
			};
		}
	}
}
