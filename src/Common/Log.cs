/*
 * Each call goes through one shared Serilog logger and passes the text as the {Message} property,
 * so braces inside a message are never parsed as a template.
 */
using System;
using Serilog;
using Serilog.Core;

namespace GalveVia.Common
{
	/// <summary>
	/// The program's log, a daily file in AppFilesUtils.LogFolder().
	/// </summary>
	public static class Log
	{
		/// <summary>
		/// Created on first use, so the log folder is looked up only when something is first
		/// logged.
		/// </summary>
		private static readonly Lazy<Logger> logger = new Lazy<Logger>(() =>
			new LoggerConfiguration()
				.WriteTo.File(AppFilesUtils.LogFolder().Child("GalveVia-.log").fullPath, rollingInterval: RollingInterval.Day)
				.CreateLogger());

		public static void Info(string message)
		{
			logger.Value.Information("{Message}", message);
		}

		public static void Error(string message)
		{
			logger.Value.Error("{Message}", message);
		}

		public static void Error(Exception exception)
		{
			logger.Value.Error(exception, "{Message}", exception.Message);
		}

		public static void Error(string message, Exception exception)
		{
			logger.Value.Error(exception, "{Message}", message);
		}
	}
}
