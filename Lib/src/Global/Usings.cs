global using CallingMethod = WelleNix.PowerShellObjects.CallingMethod;
