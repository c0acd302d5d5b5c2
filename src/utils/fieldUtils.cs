using System.Collections.Generic;
using System.Linq;

namespace WhatsRobo.utils
{
    /// <summary>
    /// The fields of a recipient row that a CSV can fill. A message names a field by its
    /// description, as {{description}}.
    /// </summary>
    public static class fieldUtils
    {
        public class FieldClass
        {
            public string Field { get; set; }
            public string Description { get; set; }
            public string Value { get; set; }
        }

        private static readonly List<FieldClass> fields = new List<FieldClass>
        {
            new FieldClass { Field = "Celular", Description = "Celular" },
            new FieldClass { Field = "Nome", Description = "Nome" },
            new FieldClass { Field = "CodPedido", Description = "Código do Pedido" },
            new FieldClass { Field = "CodNf", Description = "Código da NF" },
            new FieldClass { Field = "SerieNF", Description = "Série da NF" },
            new FieldClass { Field = "Vencimento", Description = "Vencimento" },
            new FieldClass { Field = "Emissao", Description = "Emissão" },
            new FieldClass { Field = "NDoc", Description = "Número do Documento" },
            new FieldClass { Field = "ValorTitulo", Description = "Valor do Título" },
            new FieldClass { Field = "Descricao", Description = "Descrição" },
            new FieldClass { Field = "ValorNf", Description = "Valor da NF" },
            new FieldClass { Field = "email", Description = "E-mail" },
            new FieldClass { Field = "Anexo", Description = "Anexo" },
            new FieldClass { Field = "DataAvaliacao", Description = "Data da Avaliação" },
            new FieldClass { Field = "InstrucoesTurno", Description = "Instruções do Turno" },
            new FieldClass { Field = "Turno", Description = "Turno" },
            new FieldClass { Field = "Empresa", Description = "Empresa" },
            new FieldClass { Field = "TipoAtendimento", Description = "Tipo de Atendimento" },
            new FieldClass { Field = "Link", Description = "Link" },
            new FieldClass { Field = "Campo1", Description = "Campo 1" },
            new FieldClass { Field = "Campo2", Description = "Campo 2" },
            new FieldClass { Field = "Campo3", Description = "Campo 3" },
            new FieldClass { Field = "Campo4", Description = "Campo 4" },
            new FieldClass { Field = "Data", Description = "Data" }
        };

        /// <summary>
        /// The descriptions of all fields, in alphabetical order when pSorted, else in the order of
        /// the recipient table.
        /// </summary>
        public static List<string> getDescriptionFieldList(bool pSorted)
        {
            var descriptions = fields.Select(f => f.Description);
            return (pSorted ? descriptions.OrderBy(d => d) : descriptions).ToList();
        }

        /// <summary>
        /// The field name for a description, or "" when no field has it.
        /// </summary>
        public static string getFieldNameByDescription(string pDescription)
        {
            return fields.FirstOrDefault(f => f.Description == pDescription)?.Field ?? "";
        }

        /// <summary>
        /// The value that pFieldListClass holds for pField, or "" when it holds none.
        /// </summary>
        public static string getFieldValue(List<FieldClass> pFieldListClass, string pField)
        {
            return pFieldListClass.FirstOrDefault(f => f.Field == pField)?.Value ?? "";
        }
    }
}
