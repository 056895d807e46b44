using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;

namespace EnterpriseLibMixProject.Adapter
{
    /// <summary>
    /// 实体类：每表一个文件（表别名），模板读 $Propertys（字段与属性）和 $ProjectNameList。
    /// </summary>
    public class EntityAdapter : BaseEntityAdapter
    {
        protected readonly ProjectData setting = new ProjectData();

        public EntityAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
            : base(database, selectedTableNames, templateFile)
        {
            setting.Load();
            context.Put("ProjectNameList", setting.ProjectNameList);
            this.SUFFIX_OF_PO_CLASS = "";
            this.SUFFIX_OF_PO_LIST = "List";
        }

        protected override void PrepareFieldAndProperty(ITableInfo tableInfo)
        {
            List<EntityProperty> fieldAndPropertyList = new List<EntityProperty>();
            foreach (ColumnInfo column in tableInfo.ColumnList.Values)
            {
                EntityProperty prop = new EntityProperty();
                prop.NetType = column.NetType.Alias.ToString();
                prop.FieldName = column.Name.Alias.ToCamel();
                prop.PropertyName = column.Name.Alias.ToCapit();
                prop.Description = column.Description;
                prop.DefaultValue = AdapterUtil.ConvertDefaultValue(column);
                fieldAndPropertyList.Add(prop);
            }
            context.Put("Propertys", fieldAndPropertyList);
        }
    }

    /// <summary>
    /// 按表生成的代码，带上项目各层的名称。
    /// </summary>
    public class TableCodeAdapter : MELNEMEX.CodeGenerator.TemplateAdapter.TableCodeAdapter
    {
        protected readonly ProjectData setting = new ProjectData();

        public TableCodeAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName, string classPrefix, string classSuffix)
            : base(database, selectedTableNames, templateFile, databaseTypeName, classPrefix, classSuffix)
        {
            setting.Load();
            context.Put("ProjectNameList", setting.ProjectNameList);
        }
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

    /// <summary>业务层：表别名。</summary>
    public class BLLAdapter : TableCodeAdapter
    {
        public BLLAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "", "") { }
    }

    /// <summary>界面与服务层按表生成的文件：表别名，前缀与扩展名由调用方设置。</summary>
    public class NormalAdapter : TableCodeAdapter
    {
        public NormalAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName)
            : base(database, selectedTableNames, templateFile, databaseTypeName, "", "") { }
    }

    /// <summary>
    /// 辅助类、工程与解决方案文件：没有表时渲染一次；有表时每个选中的表渲染一次（模板可经 $Tables 列出全部选中的表）。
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
        }
    }
}
