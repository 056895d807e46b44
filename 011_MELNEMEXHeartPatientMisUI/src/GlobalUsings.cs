// The screens derive from the framework's base forms (BaseDock, BaseEditForm) without naming their namespace.
global using MELNEMEX.Framework.BaseUI;
