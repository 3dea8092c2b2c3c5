/*
 * Carries a contact process type and, through the two-argument constructor, a product; the
 * one-argument constructor leaves Product null.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.NavigationArgs;

public class ContactMethodsArgs : IBaseArgs
{
    public ContactProcessType ContactProcessType { get; }

    public Product? Product { get; }

    public ContactMethodsArgs(ContactProcessType contactProcessType, Product product) : this(contactProcessType)
    {
        Product = product;
    }

    public ContactMethodsArgs(ContactProcessType contactProcessType)
    {
        ContactProcessType = contactProcessType;
    }
}
