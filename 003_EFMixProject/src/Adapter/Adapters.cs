using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;

namespace EFMixProject.Adapter
{
    /// <summary>
    /// 实体映射（Configuration、Mapping、Model、Repository）：每表一个文件，名为 表别名 + 种类。
    /// </summary>
    public class EntityMapAdapter : EntityAdapter
    {
        public EntityMapAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string item)
            : base(database, selectedTableNames, templateFile)
        {
            this.SUFFIX_OF_PO_CLASS = item;
            context.Put("MapType", item);
        }
    }

    /// <summary>
    /// 按表生成的代码：每个选中的表一个文件，并带上项目各层的名称。
    /// </summary>
    public class TableCodeAdapter : MELNEMEX.CodeGenerator.TemplateAdapter.TableCodeAdapter
    {
        protected readonly ProjectData setting = new ProjectData();

        public TableCodeAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName, string classPrefix, string classSuffix)
            : base(database, selectedTableNames, templateFile, databaseTypeName, classPrefix, classSuffix)
        {
            setting.Load();
            context.Put("ProjectNameList", setting.ProjectNameList);
            context.Put("AllProjectNames", setting.ProjectNameList);
        }

        public bool NotObjectRef { get; set; }
    }

    /// <summary>数据访问层接口：I + 表别名。</summary>
    public class DALInterfaceAdapter : TableCodeAdapter
    {
        public DALInterfaceAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "I", "") { }
    }

    /// <summary>数据访问层：表别名。</summary>
    public class DALAdapter : TableCodeAdapter
    {
        public DALAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "", "") { }
    }

    /// <summary>业务层接口：I + 表别名。</summary>
    public class BLLInterfaceAdapter : TableCodeAdapter
    {
        public BLLInterfaceAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "I", "") { }
    }

    /// <summary>业务层：表别名。</summary>
    public class BLLAdapter : TableCodeAdapter
    {
        public BLLAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "", "") { }
    }

    /// <summary>其他按表生成的文件（模型、服务、列定义）：表别名，前缀与扩展名由调用方设置。</summary>
    public class NormalAdapter : TableCodeAdapter
    {
        public NormalAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "", "") { }
    }

    /// <summary>
    /// 辅助类文件：没有表时渲染一次；有表时每个选中的表渲染一次（模板可经 $Tables 列出全部选中的表）。
    /// </summary>
    public class HelperClassAdapter : BaseHelperClassAdapter
    {
        protected readonly ProjectData setting = new ProjectData();

        public HelperClassAdapter(string templateFile)
            : base(templateFile)
        {
            PutProjectNames();
        }

        public HelperClassAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
            : base(database, selectedTableNames, templateFile)
        {
            PutProjectNames();
        }

        private void PutProjectNames()
        {
            setting.Load();
            context.Put("ProjectNameList", setting.ProjectNameList);
            context.Put("AllProjectNames", setting.ProjectNameList);
        }
    }
}
