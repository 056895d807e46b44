/*
 * Turns each selected, non-middle table of the database into generated entity code by filling a
 * shared template context and rendering it. Execute and ExecuteString walk the same table list.
 * For each table they call PrepareHeader and then PrepareFieldAndProperty to fill the context, set
 * FileNameOfOutput, and then either call OutputFile or collect OutputString into a result list.
 * Subclasses must override PrepareFieldAndProperty, because the base version throws.
 */
using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using NVelocity.Context;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{

    /*
     * 基于Entity的 模版适配器
     *
     */
    /// <summary>
    /// 这个类用途：基于实体的模版适配器
    /// </summary>
    public abstract class BaseEntityAdapter : AbstractAdapter
    {
        /// <summary>
        ///po类名的后缀
        /// </summary>
        protected string SUFFIX_OF_PO_CLASS = "PO";
        /// <summary>
        /// po类的List集合的后缀
        /// </summary>
        protected string SUFFIX_OF_PO_LIST = "POList";

        /// <summary>
        /// 构造方法
        /// <param name="templateFile">模板文件名称</param>
        /// <param name="selectedTableNames">选中的表的名称集合</param>
        /// <param name="database">数据库对象</param>
        /// </summary>
        public BaseEntityAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile) : base(database, selectedTableNames, templateFile)
        {
        }


        /// <summary>
        /// 构造方法
        /// <param name="templateFile">模板文件名称</param>
        /// </summary>
        public BaseEntityAdapter(string templateFile) : this(null, null, templateFile)
        {
        }
        /// <summary>
        /// 执行模版
        /// </summary>
        public override void Execute()
        {
            foreach (ITableInfo ti in this.database.TableViewList)
            {
                // A table is processed only if it is not a middle table and its Name.Name string
                // is in selectedTableNames. List.Contains uses default string equality, so the
                // match is case-sensitive.
                if (!ti.IsMiddleTable && this.selectedTableNames.Contains(ti.Name.Name.ToString()))
                {
                    string text = string.Format(AbstractAdapter.DEFAULT_TEMPLATE_NAME, ti.Name.Name);
                    AbstractAdapter.log.Debug(text);

                    // FileNameOfOutput is assigned before the context is prepared, and OutputFile
                    // runs last, so every step sees the current table's output name.
                    this.FileNameOfOutput = ti.Name.Alias.ToCapit() + this.SUFFIX_OF_PO_CLASS;

                    this.PrepareHeader(ti);

                    this.PrepareFieldAndProperty(ti);

                    this.OutputFile();
                }
            }
        }

        /// <summary>
        /// 执行生成代码
        /// </summary>
        public override System.Collections.Generic.List<FileNameAndCode> ExecuteString()
        {
            // Only tables that pass the same filter as Execute add an entry, so an empty selection
            // or a database of only middle tables returns an empty list.
            List<FileNameAndCode> list = new List<FileNameAndCode>();
            foreach (ITableInfo ti in this.database.TableViewList)
            {
                // A new object is created on every iteration but is added to the list only when
                // the table passes the filter.
                FileNameAndCode fileNameAndCode = new FileNameAndCode();
                if (!ti.IsMiddleTable && this.selectedTableNames.Contains(ti.Name.Name.ToString()))
                {
                    string text = string.Format(AbstractAdapter.DEFAULT_TEMPLATE_NAME, ti.Name.Name);
                    AbstractAdapter.log.Debug(text);
                    this.PrepareHeader(ti);
                   
                    this.PrepareFieldAndProperty(ti);

                    // Unlike Execute, this path uses Alias.ToString() without ToCapit and assigns
                    // the name after the context is prepared. The returned FileName also gets
                    // FileExtension appended.
                    this.FileNameOfOutput = ti.Name.Alias.ToString() + this.SUFFIX_OF_PO_CLASS;
                    fileNameAndCode.FileName = this.FileNameOfOutput + this.FileExtension;
                    fileNameAndCode.Code = this.OutputString();
                    // Records the raw table name, so callers can map each generated code string
                    // back to its source table.
                    fileNameAndCode.TableName = ti.Name.Name.ToString();
                    list.Add(fileNameAndCode);
                }
            }
            return list;
        }
        /// <summary>
        /// 准备头上的类名，包名，命名空间名
        /// </summary>
        /// <param name="tableInfo"></param>
        protected virtual void PrepareHeader(ITableInfo tableInfo)
        {
            // The context is reused across loop iterations, and each Put replaces the previous
            // table's value under the same key, so templates see only the current table's header
            // values.
            this.context.Put("TableVariableName", tableInfo.Name.Alias.ToCamel() + this.SUFFIX_OF_PO_CLASS);
            this.context.Put("TablePOClassName", tableInfo.Name.Alias.ToCapit() + this.SUFFIX_OF_PO_CLASS);
            this.context.Put("TableName", tableInfo.Name.Name);
            this.context.Put("Fields", tableInfo.ColumnList.Values);
            this.context.Put("Table", tableInfo);

            this.context.Put("PK_Type", tableInfo.PrimayKey.Name.ToCapit());
        }
        /// <summary>
        /// 准备类的字段及属性
        /// </summary>
        /// <param name="tableInfo"></param>
        protected virtual void PrepareFieldAndProperty(ITableInfo tableInfo)
        {
            // Subclasses override this to add column-level context entries. Without an override,
            // Execute or ExecuteString throws at the first selected table.
            throw new System.Exception("abstract method is not impl");
        }
    }
}
