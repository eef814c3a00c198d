// callback signatures used by module scan, index and module selector notifications
public delegate void CallbackDapiScanAllModulesAvailable(bool modulesAvailable);
/// <summary>
/// Signatures for per-index and selector-text notifications; the index has no range check here.
/// </summary>
public delegate void CallbackFunction(int index);
public delegate void CallbackFunctionModuleSelector(string text);
