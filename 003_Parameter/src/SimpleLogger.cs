/*
 * Declares a logger with constants for a day-stamped log file name, a timestamp format and a
 * file-name pattern.
 */
using System;


public class SimpleLogger
{
    public const string DEFAULT_DAY_FORMAT_FOR_LOG_FILENAME = "yyyyMMdd";

    /// <summary>
    /// HH is the 24-hour clock in .NET custom date formats.
    /// </summary>
    public const string DEFAULT_DATE_FORMAT = "yyyy/MM/dd HH:mm:ss";

    /// <summary>
    /// {0} is a composite-format slot filled by string.Format.
    /// </summary>
    public const string DEFAULT_LOG_FILE_NAME = "logger_{0}.log";

    protected string logFileName;

    public SimpleLogger()
    {
    }

    public SimpleLogger(string _logFileName, string _path)
    {
    }

    public void Truncate()
    {
    }

    public void Write(string message)
    {
    }

    public void Dump(System.Object obj)
    {
    }
}
