using System;

namespace GARRIRIA.Models.Exceptions;

/// <summary>
/// This exception is thrown when the configuration doesn't have a valid structure.
/// </summary>
public class InvalidConfigurationException : Exception
{
    public InvalidConfigurationException()
    {

    }

    public InvalidConfigurationException(string message) : base(message)
    {

    }

    public InvalidConfigurationException(string message, Exception innerException) : base(message, innerException)
    {

    }
}

/// <summary>
/// This exception is thrown when the address is not in a correct format.
/// </summary>
public class InvalidAddressException : Exception
{
    public InvalidAddressException()
    {

    }

    public InvalidAddressException(string message) : base(message)
    {

    }

    public InvalidAddressException(string message, Exception innerException) : base(message, innerException)
    {

    }
}

/// <summary>
/// This exception is thrown when the specified firmware package file is invalid or corrupted.
/// </summary>
public class InvalidFirmwarePackageException : Exception
{
    public InvalidFirmwarePackageException()
    {

    }

    public InvalidFirmwarePackageException(string message) : base(message)
    {

    }

    public InvalidFirmwarePackageException(string message, Exception innerException) : base(message, innerException)
    {

    }
}

/// <summary>
/// Carries only a message and an optional inner exception and adds no data, so callers can tell it
/// apart only by its type.
/// </summary>
public class JalnenexNeedsUpdateException : Exception
{
    public JalnenexNeedsUpdateException()
    {

    }

    public JalnenexNeedsUpdateException(string message) : base(message)
    {

    }

    public JalnenexNeedsUpdateException(string message, Exception innerException) : base(message, innerException)
    {

    }
}

/// <summary>
/// Derives directly from Exception, just as InvalidFirmwarePackageException does, so a catch for
/// one of the two never catches the other.
/// </summary>
public class InvalidPackageFileException : Exception
{
    public InvalidPackageFileException()
    {

    }

    public InvalidPackageFileException(string message) : base(message)
    {

    }

    public InvalidPackageFileException(string message, Exception innerException) : base(message, innerException)
    {

    }
}
