namespace JalvoRio
{
    /// <summary>
    /// Kind of a document text field, kept in the field's ID; 0 is a plain field.
    /// </summary>
    public enum TextFieldType
    {
        Empty = 0,
        ProbeData = 1,
        RepeatingArea = 2,
        LogicArea = 3,
        ProbeImage = 5,
        ProbeImageField = ProbeImage,
        ProbeDocument = 6,
        ProbeDocumentField = ProbeDocument
    }

    /// <summary>
    /// Which marker of a repeating or logic area a field is.
    /// </summary>
    public enum StartEndArea
    {
        Unset = 0,
        Start = 1,
        End = 2
    }

    /// <summary>
    /// What a repeating area repeats for.
    /// </summary>
    public enum RepeatingAreaType
    {
        ProbePart = 0
    }

    /// <summary>
    /// What goes between the repeats of a repeating area.
    /// </summary>
    public enum RepeatingAreaBreak
    {
        None = 0,
        PageBreak = 1,
        SectionBreak = 2
    }

    /// <summary>
    /// Whether the document editor lets the user change the document.
    /// </summary>
    public enum EditorType
    {
        Editable = 0,
        ReadOnly = 1
    }
}
