/*
 * Declares the lock-screen contract: a PIN entered digit by digit, with Can* queries paired to
 * AddDigit, RemoveDigit and ValidatePin, and biometric results reported either through callbacks
 * or as a bool passed to ValidateFinger.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Lock;

namespace RalbeFen.Core.Services.LockScreen;

public interface ILockScreenService
{
    string PinHash { get; set; }
    
    int PinLength { get; }
    
    void ResetCounters();
    
    void ClearPin();
    
    bool CanValidate();
    
    void AddDigit(int digit);
    
    void RemoveDigit();
    
    bool CanAddDigit();
    
    bool CanRemoveDigit();
    
    Task<LockValidationResult> ValidatePin(ScreenType screenType);
    
    LockValidationResult ValidateFinger(bool authResult);
    
    void BiometricAuthentication(Action onSuccess, Action onFailure);
    
    bool IsLocalBiometricAuthenticationAvailable();
}
