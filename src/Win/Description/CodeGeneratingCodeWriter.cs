/*
 * Accumulates generated source text in a StringBuilder. Indentation is added only when the first
 * text of a line is written. Callers raise or lower the indent level between lines. Write appends
 * within a line, while WriteLine, WriteCode and NewLine end it, and ToString returns everything
 * written so far.
 */
using System.Text;

namespace Infragistics.Win.Description
{
    internal class CodeGeneratingCodeWriter
    {
        private StringBuilder _builder = new StringBuilder();
        private int _indentLevel;
        private CodeGenerationRendererOptions _options;
        /// <summary>
        /// Stays true until the current line receives text. EnsureIndent clears it, so an indent
        /// change made partway through a line only affects the next line.
        /// </summary>
        public bool _isNewLine = true;

        public CodeGeneratingCodeWriter(CodeGenerationRendererOptions options)
        {
            _options = options;
        }

        public void IncreaseIndent()
        {
            _indentLevel++;
        }

        public void DecreaseIndent()
        {
            _indentLevel--;
        }

        public void Write(string content)
        {
            EnsureIndent();
            _builder.Append(content);
        }

        private void EnsureIndent()
        {
            if (_isNewLine)
            {
                _isNewLine = false;
                // With spaces chosen, a level of 2 and IndentSpaces 4 give 8 spaces. A level at or
                // below zero adds nothing.
                for (int i = 0; i < _indentLevel; i++)
                {
                    if (_options.UseSpacesForIndent)
                    {
                        for (int j = 0; j < _options.IndentSpaces; j++)
                        {
                            _builder.Append(" ");
                        }
                    }
                    else
                    {
                        _builder.Append("\t");
                    }
                }
            }
        }

        public void WriteLine(string content)
        {
            EnsureIndent();
            _builder.AppendLine(content);
            _isNewLine = true;
        }

        public void WriteCode(string block)
        {
            // A block that ends in a newline leaves a trailing empty element after the split,
            // which is written as an indented blank line.
            var lines = block.Replace("\r\n", "\n").Split('\n');
            foreach (var line in lines)
            {
                string l = line;
                l = l.TrimStart('\r', '\n');
                WriteLine(l);
            }
        }

        public void NewLine()
        {
            EnsureIndent();
            _builder.AppendLine();
            _isNewLine = true;
        }

        public override string ToString()
        {
            return _builder.ToString();
        }
    }
}
