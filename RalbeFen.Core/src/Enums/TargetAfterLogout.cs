/*
 * Logout destinations; appending new members keeps the existing numeric values unchanged.
 */
namespace RalbeFen.Core.Enums
{
    public enum TargetAfterLogout
    {
        BackView,
        NewChangeAccountView,
        LoginView,
        WhatNewView,
        ChangeAccount
    }
}
