/*
 * Exception type for this system, built only through static Create factories that mirror the three
 * base constructor forms: message, inner exception, or both.
 */
using System;
using GalveVia.Common;

namespace GalveVia.Systems.VismaAdministration
{
  public class VismaAdministrationException : SeltetorException
  {
    private VismaAdministrationException(string message, Exception exception) : base(message, exception)
    {
    }

    private VismaAdministrationException(Exception exception) : base(exception)
    {
    }

    private VismaAdministrationException(string message) : base(message)
    {
    }

    public static VismaAdministrationException Create(string message, Exception exception)
    {
      return new VismaAdministrationException(message, exception);
    }

    public static VismaAdministrationException Create(Exception exception)
    {
      return new VismaAdministrationException(exception);
    }

    public static VismaAdministrationException Create(string message)
    {
      return new VismaAdministrationException(message);
    }
  }
}
