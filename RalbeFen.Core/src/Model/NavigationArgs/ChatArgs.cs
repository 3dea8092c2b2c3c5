/*
 * Chat navigation arguments. Every constructor chains to the one taking only ContactProcessType,
 * then fills at most one payload: a product, a number with its chat channel, or diagnostic
 * parameters. The other payloads stay null.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class ChatArgs : IBaseArgs
{
    public Product? Product { get; }

    public string? Number { get; }

    public ContactProcessType ContactProcessType { get; }

    public Dictionary<string, string>? DiagnosticParameters { get; }

    public string? ChatChannel { get; }

    public ChatArgs(Product product, ContactProcessType contactProcessType) : this(contactProcessType)
    {
        Product = product;
    }

    public ChatArgs(string number, ContactProcessType contactProcessType, string chatChannel) : this(contactProcessType)
    {
        Number = number;
        ChatChannel = chatChannel;
    }

    public ChatArgs(ContactProcessType contactProcessType, Dictionary<string, string> diagnosticParameters) : this(contactProcessType)
    {
        DiagnosticParameters = diagnosticParameters;
    }

    /// <summary>
    /// Base of the chain; called alone, it leaves every payload property null.
    /// </summary>
    public ChatArgs(ContactProcessType contactProcessType)
    {
        ContactProcessType = contactProcessType;
    }
}
