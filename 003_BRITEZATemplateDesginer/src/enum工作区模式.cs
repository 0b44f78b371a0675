namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// The mode of the workspace: in print mode the template is adjusted for printing a bill; in
    /// template-edit mode it is designed, background image included.
    /// </summary>
    public enum enum工作区模式
    {
        打印模式,
        模板编辑模式,
    }
}
